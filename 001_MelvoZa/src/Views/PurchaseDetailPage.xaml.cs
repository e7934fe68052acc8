using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using MelvoZa.ViewModels;
using ReactiveUI;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.BadgeView;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PurchaseDetailPage : ContentPageBase<PurchaseDetailViewModel>, IPurchaseDetailPage
    {
        public event SetReturnDataEventHandler SetReturnData;

        public PurchaseDetailPage(string purchaseOid)
        {
            InitializeComponent();

            ViewModel = (PurchaseDetailViewModel)App.Container.Resolve<IPurchaseDetailViewModel>(new NamedParameter("purchaseOid", purchaseOid));

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbTitle.Text).DisposeWith(disposables);

                this.WhenAnyValue(view => view.ViewModel.GetPurchaseCommand)
                    .Select(cmd => Unit.Default)
                    .InvokeCommand(ViewModel.GetPurchaseCommand)
                    .DisposeWith(disposables);
            });
        }

        async void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }

        void StackLayout_SizeChanged(object sender, EventArgs e)
        {
            StackLayout stackLayout = sender as StackLayout;

            int pad = Device.Idiom == TargetIdiom.Tablet ? 30 : 70;

            if (stackLayout.Width > 0)
            {
                int div = 14;
                lbTitle.FontSize = (stackLayout.Width - pad) / div;
            }
        }
        #region SolÌcitud - Acciones
        public async void SwitchView(System.IO.Stream file)
        {
            var imagePage = (ImageEditorPage)App.Container.Resolve<IImageEditorPage>();
            imagePage.Stream = file;
            imagePage.Command = ViewModel.UploadPhotoCommand;
            await Navigation.PushAsync(imagePage);
        }

        public async void SwitchView(string file)
        {
            var imagePage = (ImageEditorPage)App.Container.Resolve<IImageEditorPage>();
            imagePage.FileName = file;
            imagePage.Command = ViewModel.UploadPhotoCommand;
            await Navigation.PushAsync(imagePage);
        }
        #endregion
    }
}
