using System;
using System.Reactive;
using System.Reactive.Disposables;
using Autofac;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using MelvoZa.Models;
using System.Reactive.Linq;
using GarbeVex.Mobile.Managers;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SucursalPage : ContentPageBase<SucursalViewModel>, ISucursalPage
    {
        public SucursalPage() => InitializeComponent();

        protected override void RegisterDisposables(CompositeDisposable disposables)
        {
            // Title
            this.OneWayBind(ViewModel, vm => vm.SucursalData.Sucursal, x => x.Title)
                .DisposeWith(disposables);

            this.OneWayBind(ViewModel, vm => vm.SucursalData.Sucursal, x => x.lbl.Text)
                .DisposeWith(disposables);

            // Bind List items source
            this.OneWayBind(ViewModel, vm => vm.Items, x => x.Lista.ItemsSource)
                .DisposeWith(disposables);

            // Fetch DATA when view model is ready
            this.WhenAnyValue(x => x.ViewModel.GetSucursal).Select(cmd => Unit.Default)
                .InvokeCommand(ViewModel.GetSucursal)
                .DisposeWith(disposables);

            Lista.ItemTapped += Fromevent_Lista_ItemTapped;
            FaceGesture.Tapped += FaceGesture_Tapped;
            InstaGesture.Tapped += InstaGesture_Tapped;
            CallGesture.Tapped += CallGesture_Tapped;
            Disposable.Create(() =>
                    {
                        Lista.ItemTapped -= Fromevent_Lista_ItemTapped;
                        FaceGesture.Tapped -= FaceGesture_Tapped;
                        InstaGesture.Tapped -= InstaGesture_Tapped;
                        CallGesture.Tapped -= CallGesture_Tapped;
                    }).DisposeWith(disposables);

            // Execute the GetSucursal command every 30 seconds
            var interval = TimeSpan.FromSeconds(30);
            Observable.Timer(interval, interval)
            .Select(time => Unit.Default)
            .ObserveOn(RxApp.MainThreadScheduler)
            .InvokeCommand(ViewModel.GetSucursal)
            .DisposeWith(disposables);
        }

        private async void Fromevent_Lista_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            var item = e.ItemData as ManicuristaItem;
            var page = (Page)App.Container.Resolve<IManicuristaPage>(new NamedParameter("manicuristaItem", item),
                                                                     new NamedParameter("sucursal", ViewModel.SucursalData.Sucursal));

            await Navigation.PushAsync(page);
        }

        private async void FaceGesture_Tapped(object sender, EventArgs e)
            => await DependencyService.Get<IOpenAppService>().Launch(ViewModel.SucursalData.FacebookProfile, SupportedApp.Facebook);

        private async void InstaGesture_Tapped(object sender, EventArgs e)
            => await DependencyService.Get<IOpenAppService>().Launch("examplestudio", SupportedApp.Instagram);

        private void CallGesture_Tapped(object sender, EventArgs e)
            => Device.OpenUri(new Uri($"tel:{ViewModel.SucursalData.PhoneNumber}"));
    }
}
