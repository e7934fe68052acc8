using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Autofac;
using ReactiveUI;
using ReactiveUI.XamForms;
using AppResource = MelvoZa.Resource.Strings.Resource;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using MelvoZa.Models;
using GarbeVex.Mobile.Managers;
using GarbeVex.Mobile.Domain.Repository;
using GarbeVex.Mobile.Domain.DataCore;

namespace MelvoZa.Views
{
    public partial class SucursalPage : ContentPageBase<SucursalViewModel>, ISucursalPage
    {
        public SucursalPage(SucursalData sucursalData)
        {
            InitializeComponent();
            ViewModel = (SucursalViewModel)App.Container.Resolve<ISucursalViewModel>(new NamedParameter("sucursalData", sucursalData));

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.SucursalData.Sucursal,
                 x => x.Title).DisposeWith(disposables);

                this.OneWayBind(ViewModel, vm => vm.SucursalData.Sucursal,
                x => x.lbl.Text).DisposeWith(disposables);

                this.OneWayBind(ViewModel, vm => vm.Items, x => x.Lista.ItemsSource).DisposeWith(disposables);
               
                Observable.FromEventPattern<Syncfusion.ListView.XForms.ItemTappedEventHandler, Syncfusion.ListView.XForms.ItemTappedEventArgs>(
                              ev => Lista.ItemTapped += ev, ev => Lista.ItemTapped -= ev)
                          .Subscribe(async e =>
                          {
                              var resquest = new EmployeeDayTimeRequest
                              {
                                  IdEmployee = ViewModel.SucursalData.IdEmployee,
                                  Months = 1,
                                  IdBranchOffice = ViewModel.SucursalData.IdBranchOffice,
                                  ServiceTime = ViewModel.SucursalData.ServiceTime,
                                  IdEmployeeOffice = ViewModel.SucursalData.IdEmployeeOffice,
                                  IdEmployeeStatus = ViewModel.SucursalData.IdEmployeeStatus,
                                  LanguageID = ViewModel.SucursalData.LanguageID,
                                  Sucursal = ViewModel.SucursalData.Sucursal,
                                  EmployeeData = ViewModel.SucursalData.EmployeeData,
                                  ProductsList = ViewModel.SucursalData.ProductsList
                              };

                              var result = await App.Container.Resolve<IProductManager>().GetEmployeeDayTime(resquest, ViewModel.SucursalData.Id);

                              if (result.Date < DateTime.Now && result.Date < DateTime.Now.AddDays(1))
                              {
                                  await Navigation.PushAsync(new FechaPage(ViewModel.SucursalData, result.ToString("dddd, MMMM d, yyyy"), ""));
                                  return;
                              }

                              var booksedMak = false;
                              var dateHour = string.Format("{0}-{1}", result.ToString("dddd, MMMM d, yyyy"), ViewModel.Items[0].Hour);

                              for (int i = 0; i < ViewModel.SucursalData.ListaProductsShoppingCart.Count; i++)
                              {
                                  if (ViewModel.SucursalData.ListaProductsShoppingCart[i].BookedAppointment == dateHour)
                                  {
                                      booksedMak = true;
                                      break;
                                  }

                                  booksedMak = false;

                                  if (ViewModel.SucursalData.ListaProductsShoppingCart[i].Cita == ViewModel.SucursalData.Cita)
                                  {
                                      ViewModel.SucursalData.ListaProductsShoppingCart[i].BookedAppointment = dateHour;
                                      break;
                                  }
                              }

                              if (booksedMak)
                              {
                                  result = result.AddDays(1);
                                  await Navigation.PushAsync(new FechaPage(ViewModel.SucursalData, result.ToString("dddd, MMMM d, yyyy"), ""));
                                  return;
                              }

                              var anotherService = false;
                              var countProduct = 0;

                              foreach (var item in ViewModel.SucursalData.ListaProductsShoppingCart)
                              {
                                  if (item.IdEmployee == ViewModel.SucursalData.IdEmployee && item.Cita == 1)
                                  {
                                      countProduct++;
                                      if (countProduct > 1)
                                      {
                                          anotherService = true;
                                          break;
                                      }
                                  }
                                  anotherService = false;
                              }

                              if (ViewModel.SucursalData.ListaProductsShoppingCart.Count == 1 || anotherService == false)
                              {
                                  Device.OpenUri(new Uri(string.Format(App.Container.Resolve<IAppResource>().GetTextValue("MeetingUrl"),
                                  ViewModel.SucursalData.TitleProduct, ViewModel.SucursalData.Sucursal, dateHour, string.Format("{0}, {1}, {2}, {3}, {4}", ViewModel.SucursalData.Location, ViewModel.SucursalData.EmployeeData.CityData.City,
                                  ViewModel.SucursalData.EmployeeData.CityData.StateData.State, ViewModel.SucursalData.EmployeeData.CityData.StateData.CountryData.Country,
                                  ViewModel.SucursalData.EmployeeData.ZipCode), string.Format("{0}, {1}, {2}", ViewModel.SucursalData.Sucursal, ViewModel.SucursalData.TitleProduct, ViewModel.Items[0].Hour), string.Format("{0} - {1}", ViewModel.SucursalData.PhoneNumber, ViewModel.SucursalData.Email)
                                  ), UriKind.Absolute));
                              }

                              await Task.Delay(7050);

                              await Navigation.PushAsync(new FechaPage(ViewModel.SucursalData, result.ToString("dddd, MMMM d, yyyy"), dateHour));

                          })
                          .DisposeWith(disposables);

                  Observable.FromEventPattern(ev => FaceGesture.Tapped += ev, ev => FaceGesture.Tapped -= ev)
                      .Subscribe(async x => await DependencyService.Get<IOpenAppService>()
                          .Launch(ViewModel.SucursalData.FacebookProfile, SupportedApp.Facebook))
                      .DisposeWith(disposables);

                  Observable.FromEventPattern(ev => InstaGesture.Tapped += ev, ev => InstaGesture.Tapped -= ev)
                      .Subscribe(async x => await DependencyService.Get<IOpenAppService>()
                          .Launch("milenexbar", SupportedApp.Instagram))
                      .DisposeWith(disposables);

                  Observable.FromEventPattern(ev => CallGesture.Tapped += ev, ev => CallGesture.Tapped -= ev)
                      .Subscribe(x =>
                       Device.OpenUri(new Uri(string.Format("tel:{0}", ViewModel.SucursalData.PhoneNumber))))
                      .DisposeWith(disposables);

                  this.WhenAnyValue(view => view.ViewModel.GetSucursal)
                  .Select(cmd => Unit.Default)
                  .InvokeCommand(ViewModel.GetSucursal)
                  .DisposeWith(disposables);

                  var getSucursalTimer = TimeSpan.FromSeconds(30);
                  Observable.Timer(getSucursalTimer, getSucursalTimer)
                      .Select(time => Unit.Default)
                      .ObserveOn(RxApp.MainThreadScheduler)
                      .InvokeCommand(ViewModel.GetSucursal)
                      .DisposeWith(disposables);


              });
        }

        void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }
    }
}
