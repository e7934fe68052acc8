/*
 * Shows a page whose title, label and product list follow its view model's Title and Items, and
 * whose toolbar button broadcasts a request to show the menu.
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
    public partial class ServiciosPage : ContentPageBase<ServiciosViewModel>, IServiciosPage
    {
        public ServiciosPage()
        {
            InitializeComponent();

            // Resolved through the interface from the app-wide container, then narrowed to the
            // concrete type that the generic base class expects.
            ViewModel = App.Container.Resolve<IServiciosViewModel>() as ServiciosViewModel;

            // Bindings exist only while the page is active and are disposed on deactivation.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(this.ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
                this.OneWayBind(this.ViewModel, vm => vm.Title, x => x.lbl.Text).DisposeWith(disposables);
                this.OneWayBind(this.ViewModel, vm => vm.Items, x => x.ListaProductos.ItemsSource).DisposeWith(disposables);
            });
        }

        private void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            // Only subscribers registered for sender type IContentPageBase and message "ShowMenu"
            // receive this.
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }
    }
}
