/*
 * Shows the About page: its view model is resolved from App.Container, and while the page is
 * active the view model's Title feeds both the page title and the lbl label; the toolbar item
 * sends ShowMenu under IContentPageBase.
 */
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : ContentPageBase<AboutViewModel>, IAboutPage
    {
        public AboutPage()
        {
            InitializeComponent();

            ViewModel = App.Container.Resolve<IAboutViewModel>() as AboutViewModel;

            // Both bindings are disposed on deactivation and rebuilt on the next activation.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(this.ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
                this.OneWayBind(this.ViewModel, vm => vm.Title, x => x.lbl.Text).DisposeWith(disposables);
            });
        }

        private void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }
    }
}
