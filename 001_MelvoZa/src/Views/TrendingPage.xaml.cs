/*
 * Resolves its view model from the app's Autofac container and, while active, binds the title and
 * item list to it and runs the view model's GetTrendings command to load items. Tapping an entry
 * opens a full-image page with that item's URL and comments, and the toolbar item broadcasts
 * "ShowMenu".
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.ListView.XForms;
using ReactiveUI;
using MelvoZa.ViewModels;
using System.Reactive.Disposables;
using Autofac;
using System.Reactive.Linq;
using MelvoZa.Interfaces;
using MelvoZa.Services;
using System;
using System.Linq;
using MelvoZa.Models;
using GarbeVex.Mobile.Managers;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrendingPage : ContentPageBase<TrendingViewModel>, ITrendingPage
    {
        public TrendingPage()
        {
            InitializeComponent();
            // The cast requires the container to return a TrendingViewModel for
            // ITrendingViewModel, otherwise construction throws.
            ViewModel = (TrendingViewModel)App.Container.Resolve<ITrendingViewModel>();
            // Everything registered here is disposed when the page deactivates and rebuilt on the
            // next activation.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbl.Text).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Items, x => x.Lista.ItemsSource).DisposeWith(disposables);
                Observable.FromEventPattern<Syncfusion.ListView.XForms.ItemTappedEventHandler, Syncfusion.ListView.XForms.ItemTappedEventArgs>(
                        handler => Lista.ItemTapped += handler,
                        handler => Lista.ItemTapped -= handler)
                    .Subscribe(async e =>
                    {
                        // If ItemData is not a TrendingItem, item is null and reading item.Url
                        // throws.
                        TrendingItem item = e.EventArgs.ItemData as TrendingItem;
                        // Autofac matches these NamedParameters by constructor parameter name, so
                        // "url" and "comentarios" must match the page's constructor.
                        var page = (Page)App.Container.Resolve<IFullImagePage>
                             (
                                 new NamedParameter("url", item.Url),
                                 new NamedParameter("comentarios", item.Comentarios)
                             );
                        await Navigation.PushAsync(page);
                    })
                    .DisposeWith(disposables);
                
                // WhenAnyValue emits the current command on subscription, so trendings are fetched
                // on each activation.
                this.WhenAnyValue(view => view.ViewModel.GetTrendings)
                    .Select(cmd => System.Reactive.Unit.Default)
                    .InvokeCommand(ViewModel.GetTrendings)
                    .DisposeWith(disposables);
            });
        }

        private void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }

    }
}
