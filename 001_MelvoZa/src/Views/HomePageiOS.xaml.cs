/*
 * Builds the iOS home page for two locations, Paseo and Vicente, on a view model taken from
 * App.Container. Each time the page activates, it binds that view model's address, hour and minute
 * values to labels. It also wires tap gestures to map navigation, to social apps through
 * IOpenAppService, and to phone calls. Every subscription is added to the activation's
 * disposables, so it ends when the page deactivates. The toolbar item sends a "ShowMenu" message
 * for other code to handle.
 */
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using MelvoZa.ViewModels;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePageiOS : ContentPageBase<HomeViewModel>, IHomePage
    {
        public HomePageiOS()
        {
            // This static flag is set before InitializeComponent so it is already in place when
            // the XAML creates its cached images.
            FFImageLoading.Forms.CachedImage.FixedOnMeasureBehavior = false;
            InitializeComponent();

            // The cast uses `as`, so a registered implementation that is not HomeViewModel leaves
            // ViewModel null and the bindings have nothing to read.
            ViewModel = App.Container.Resolve<IHomeViewModel>() as HomeViewModel;

            // This block runs on each activation, and the disposables are disposed on
            // deactivation, so repeated visits do not stack duplicate bindings or tap handlers.
            this.WhenActivated(disposables => {
                
                this.OneWayBind(ViewModel, vm => vm.Title, view => view.Title).DisposeWith(disposables);

                // WhenAnyValue follows the whole chain ViewModel.PaseoAddress, so the label
                // updates when the property changes and also when ViewModel is replaced.
                this.WhenAnyValue(view => view.ViewModel.PaseoAddress)
                .BindTo(this.PaseoAddresLabel, ctl => ctl.Text).DisposeWith(disposables);

                this.WhenAnyValue(view => view.ViewModel.PaseoHora)
                .BindTo(PaseoHoraLabel, ctl => ctl.Text).DisposeWith(disposables);

                this.WhenAnyValue(view => view.ViewModel.PaseoMinuto)
                .BindTo(PaseoMinutoLabel, ctl => ctl.Text).DisposeWith(disposables);

                this.PaseoMapGesture
                .Events().Tapped
                .Subscribe(async x =>
                {
                    // Location takes latitude first, then longitude, and the Driving mode asks the
                    // map app for driving directions to that point.
                    var location = new Location(31.7378658, -106.4379139);
                    var options = new MapLaunchOptions { Name = "Polish Lounge - Suc. Paseo", NavigationMode =
                    NavigationMode.Driving };

                    await Map.OpenAsync(location, options);
                })
                .DisposeWith(disposables);

                this.PaseoFaceGesture
                .Events().Tapped
                .Subscribe(async x =>
                {
                    // DependencyService.Get looks up the platform implementation on every tap, and
                    // the SupportedApp value picks which app the string is opened in.
                    await DependencyService.Get<IOpenAppService>().Launch("polishlounge/", SupportedApp.Facebook);
                })
                .DisposeWith(disposables);

                this.PaseoInstaGesture
                .Events().Tapped
                .Subscribe(async x =>
                {
                    await DependencyService.Get<IOpenAppService>().Launch("polishlounge/", SupportedApp.Instagram);
                })
                .DisposeWith(disposables);

                this.PaseoCallGesture
                .Events().Tapped
                .Subscribe(async x =>
                {
                    // A tel: URI passed to Device.OpenUri hands the number to the system dialer;
                    // nothing in this lambda is awaited.
                    Device.OpenUri(new Uri("tel:+525550100001"));
                })
                .DisposeWith(disposables);

                // The second location repeats the Paseo pattern, with its own labels, coordinates
                // and handles.
                this.WhenAnyValue(view => view.ViewModel.VicenteAddress)
                .BindTo(this.VicenteAddresLabel, ctl => ctl.Text).DisposeWith(disposables);

                this.WhenAnyValue(view => view.ViewModel.VicenteHora)
                .BindTo(VicenteHoraLabel, ctl => ctl.Text).DisposeWith(disposables);

                this.WhenAnyValue(view => view.ViewModel.VicenteMinuto)
                .BindTo(VicenteMinutoLabel, ctl => ctl.Text).DisposeWith(disposables);

                this.VicenteMapGesture
                .Events().Tapped
                .Subscribe(async x =>
                {
                    var location = new Location(31.7323, -106.40363);
                    var options = new MapLaunchOptions { Name = "Polish Lounge - Suc. Vicente", 
                    NavigationMode = NavigationMode.Driving };

                    await Map.OpenAsync(location, options);
                })
                .DisposeWith(disposables);

                this.VicenteFaceGesture
                .Events().Tapped
                .Subscribe(async x =>
                {
                    await DependencyService.Get<IOpenAppService>().Launch("polishloungesecond/", SupportedApp.Facebook);
                })
                .DisposeWith(disposables);

                this.VicenteInstaGesture
                .Events().Tapped
                .Subscribe(async x =>
                {
                    await DependencyService.Get<IOpenAppService>().Launch("polishlounge/", SupportedApp.Instagram);
                })
                .DisposeWith(disposables);

                this.VicenteCallGesture
                .Events().Tapped
                .Subscribe(async x =>
                {
                    Device.OpenUri(new Uri("tel:+525550100002"));
                })
                .DisposeWith(disposables);
            });
        }

        /// <summary>
        /// The sender is typed as IContentPageBase, so only subscribers registered for that sender
        /// type and the "ShowMenu" name receive the message.
        /// </summary>
        private void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }
    }
}
