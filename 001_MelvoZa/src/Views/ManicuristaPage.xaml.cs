/*
 * Shows one manicurist's profile and portfolio, using a view model resolved from the Autofac
 * container with the item and branch passed to the constructor. On each activation it binds name,
 * branch, hours, minutes, pending count and portfolio to the labels and list. Tapping a portfolio
 * entry opens a full-image page, and activation also runs the view model's GetManicurista command.
 * The view model raises CalcListViewHeigth so the page can size the list to its rows.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Autofac;
using ReactiveUI;
using ReactiveUI.XamForms;
using MelvoZa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MelvoZa.Interfaces;
using MelvoZa.Helpers;
using MelvoZa.Models;
using System.Linq;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManicuristaPage : ContentPageBase<ManicuristaViewModel>, IManicuristaPage
    {

        public ManicuristaPage(ManicuristaItem manicuristaItem, string sucursal)
        {
            InitializeComponent();
            // The named parameters are matched by name to the constructor parameters of the
            // registered implementation, and the result is cast to the concrete view model.
            ViewModel = (ManicuristaViewModel)App.Container.Resolve<IManicuristaViewModel>(
                    new Autofac.Core.Parameter[] { new Autofac.NamedParameter("manicuristaItem", manicuristaItem),
                    new Autofac.NamedParameter("sucursal", sucursal)
            });
            // Attached once here, outside WhenActivated, so it stays attached across activations.
            ViewModel.CalcListViewHeigth += ViewModel_CalcListViewHeigth;
            this.WhenActivated(disposables =>
            {
                 this.OneWayBind(ViewModel, vm => vm.CurrentManicurista.Name, view => view.lbName.Text).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Sucursal, view => view.lbSucursal.Text).DisposeWith(disposables);
                // The TimeSpan "hh" and "mm" formats give two-digit hour and minute components, so
                // 1:05 shows "01" and "05"; whole days are not shown.
                this.OneWayBind(ViewModel, vm => vm.Manicurista.Tiempo, view => view.lbHoras.Text, x => ConvertTimeSpan(x, "hh")).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Manicurista.Tiempo, view => view.lbMinutos.Text, x => ConvertTimeSpan(x, "mm")).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Manicurista.Pendientes, view => view.lbPendientes.Text).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Manicurista.Portafolio, view => view.Lista.ItemsSource).DisposeWith(disposables);
                Observable.FromEventPattern<Syncfusion.ListView.XForms.ItemTappedEventHandler, Syncfusion.ListView.XForms.ItemTappedEventArgs>(
                        h => Lista.ItemTapped += h,
                        h => Lista.ItemTapped -= h)
                    .Subscribe(async e =>
                {
                    // The tapped entry's Url and Comentarios are passed by name to the resolved
                    // full-image page.
                    var item = e.EventArgs.ItemData as GarbeVex.Mobile.Managers.ManicuristaManager.PortafolioItemDto;
                    var page = App.Container.Resolve<IFullImagePage>(new Autofac.Core.Parameter[] {
                                new Autofac.NamedParameter("url", item.Url),
                                new Autofac.NamedParameter("comentarios", item.Comentarios)
                        });
                    await Navigation.PushAsync((Page)page);

                }).DisposeWith(disposables);

                // Each value of the command property is mapped to Unit and used to invoke the
                // command, so data is loaded again whenever the page activates.
                this.WhenAnyValue(view => view.ViewModel.GetManicurista)
                    .Select(cmd => Unit.Default)
                    .InvokeCommand(ViewModel.GetManicurista)
                    .DisposeWith(disposables);
            });

        }

        private void ViewModel_CalcListViewHeigth(object sender, int itemsCount)
        {
            var itemHeight = Device.Idiom == TargetIdiom.Phone ? 100 : 200;
            // Two items per row, rounded up: 5 items give 2 + 1 = 3 rows, which is 300 high on a
            // phone.
            var rows = (itemsCount / 2) + itemsCount % 2;
            Lista.HeightRequest = rows * itemHeight;
        }

        string ConvertTimeSpan(TimeSpan tiempo, string format)
        {
            return tiempo.ToString(format);
        }

        void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            // MessagingCenter delivers this only to subscribers registered for the
            // IContentPageBase sender type and the "ShowMenu" message.
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }

        void Grid_SizeChanged(object sender, EventArgs e)
        {
            var width = (sender as Grid).Width;
            
            // Row 0 keeps a 683:400 width-to-height ratio, so a grid 341.5 wide gives a row 200
            // high.
            var proporcion = width / 683.0;
            var height = 400 * proporcion;
            row0.Height = height;
        }
    }
}
