/*
 * Builds a home screen with three branch sections. Each section shows two address lines bound from
 * the view model, and taps on its gestures open a map location, a social app or the phone dialer.
 * While the page is active, the view model's GetTiempos command runs once at activation and then
 * every 30 seconds. The size-changed handlers scale fonts and paddings to the grid size, and they
 * place a slogan image between header and footer using dimensions stored once on App.
 */
using MelvoZa.Interfaces;
using MelvoZa.Models;
using MelvoZa.ViewModels;
using FFImageLoading.Forms;
using Autofac;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reactive;
using GarbeVex.Mobile.Managers;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HomePage : ContentPageBase<HomeViewModel>, IHomePage
	{
		public HomePage ()
		{
            // This is a static setting, so it changes every CachedImage instance; it is set before
            // InitializeComponent so the images built from XAML are already affected.
            CachedImage.FixedOnMeasureBehavior = false;

            InitializeComponent ();

            // The cast throws if the container's IHomeViewModel registration is not a
            // HomeViewModel; the view model is assigned before activation so the bindings below
            // have a source.
            ViewModel = (HomeViewModel)App.Container.Resolve<IHomeViewModel>();


            // Each subscription made here is added to the disposables, so the event handlers and
            // the timer are removed when the page deactivates and are set up again on the next
            // activation.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Title, view => view.Title).DisposeWith(disposables);
                 
                // The chain through view.ViewModel re-emits both when the property changes and
                // when ViewModel itself is replaced.
                this.WhenAnyValue(view => view.ViewModel.PaseoAddress).BindTo(PaseoAddresLabel, ctl => ctl.Text).DisposeWith(disposables);
                 
                this.WhenAnyValue(view => view.ViewModel.PaseoAddress2).BindTo(PaseoAddresLabel2, ctl => ctl.Text).DisposeWith(disposables);

                // Passing both add and remove handlers lets disposal detach the Tapped handler
                // again; each tap starts its own map launch.
                Observable.FromEventPattern(ev => PaseoMapGesture.Tapped += ev, ev => PaseoMapGesture.Tapped -= ev)
                .Subscribe(async x => {
                    var location = new Location(31.7378658, -106.4379139);
                    var options = new MapLaunchOptions { Name = "MileNex Bar - Suc. Paseo", NavigationMode = NavigationMode.Default };
                    await Map.OpenAsync(location, options);
                })
                .DisposeWith(disposables);

                Observable.FromEventPattern(ev => PaseoFaceGesture.Tapped += ev, ev => PaseoFaceGesture.Tapped -= ev)
                .Subscribe(async x => 
                {
                    // The service is looked up on every tap, so the platform implementation
                    // registered at that moment is used.
                    await DependencyService.Get<IOpenAppService>().Launch("100000000000001", SupportedApp.Facebook);
                })
                .DisposeWith(disposables);

                Observable.FromEventPattern(ev => PaseoInstaGesture.Tapped += ev, ev => PaseoInstaGesture.Tapped -= ev)
                .Subscribe(async x => 
                {
                    await DependencyService.Get<IOpenAppService>().Launch("milenexbar", SupportedApp.Instagram);
                })
                .DisposeWith(disposables);

                // Opening a tel: URI hands the number to the platform dialer rather than placing
                // the call directly.
                Observable.FromEventPattern(ev => PaseoCallGesture.Tapped += ev, ev => PaseoCallGesture.Tapped -= ev)
                .Subscribe(x => Device.OpenUri(new Uri("tel:+525550000001")))
                .DisposeWith(disposables);


                 
                 
                // The second section repeats the first section's pattern with its own labels,
                // location, account id and number.
                this.WhenAnyValue(view => view.ViewModel.VicenteAddress).BindTo(VicenteAddresLabel, ctl => ctl.Text).DisposeWith(disposables);
                 
                this.WhenAnyValue(view => view.ViewModel.VicenteAddress2).BindTo(VicenteAddresLabel2, ctl => ctl.Text).DisposeWith(disposables);

                Observable.FromEventPattern(ev => VicenteMapGesture.Tapped += ev, ev => VicenteMapGesture.Tapped -= ev)
                .Subscribe(async x => {
                    var location = new Location(31.732300, -106.403630);
                    var options = new MapLaunchOptions { Name = "MileNex Bar - Suc. Vicente", NavigationMode = NavigationMode.Default };
                    await Map.OpenAsync(location, options);
                })
                .DisposeWith(disposables);

                Observable.FromEventPattern(ev => VicenteFaceGesture.Tapped += ev, ev => VicenteFaceGesture.Tapped -= ev)
                .Subscribe(async x => 
                {
                    await DependencyService.Get<IOpenAppService>().Launch("100000000000002", SupportedApp.Facebook);
                })
                .DisposeWith(disposables);

                Observable.FromEventPattern(ev => VicenteInstaGesture.Tapped += ev, ev => VicenteInstaGesture.Tapped -= ev)
                .Subscribe(async x => 
                {
                    await DependencyService.Get<IOpenAppService>().Launch("milenexbar", SupportedApp.Instagram);
                })
                .DisposeWith(disposables);

                Observable.FromEventPattern(ev => VicenteCallGesture.Tapped += ev, ev => VicenteCallGesture.Tapped -= ev)
                .Subscribe(async x => 
                {
                    Device.OpenUri(new Uri("tel:+525550000002"));
                })
                .DisposeWith(disposables);


                 
                 
                // The third section follows the same pattern.
                this.WhenAnyValue(view => view.ViewModel.RazaAddress).BindTo(RazaAddresLabel, ctl => ctl.Text).DisposeWith(disposables);
                 
                this.WhenAnyValue(view => view.ViewModel.RazaAddress2).BindTo(RazaAddresLabel2, ctl => ctl.Text).DisposeWith(disposables);

                Observable.FromEventPattern(ev => RazaMapGesture.Tapped += ev, ev => RazaMapGesture.Tapped -= ev)
                .Subscribe(async x => {
                    var location = new Location(31.726572, -106.432850);
                    var options = new MapLaunchOptions { Name = "MileNex Bar - Suc. Raza", NavigationMode = NavigationMode.Default };
                    await Map.OpenAsync(location, options);
                })
                .DisposeWith(disposables);

                Observable.FromEventPattern(ev => RazaFaceGesture.Tapped += ev, ev => RazaFaceGesture.Tapped -= ev)
                .Subscribe(async x => 
                {
                    await DependencyService.Get<IOpenAppService>().Launch("100000000000003", SupportedApp.Facebook);
                })
                .DisposeWith(disposables);

                Observable.FromEventPattern(ev => RazaInstaGesture.Tapped += ev, ev => RazaInstaGesture.Tapped -= ev)
                .Subscribe(async x => 
                {
                    await DependencyService.Get<IOpenAppService>().Launch("milenexbar", SupportedApp.Instagram);
                })
                .DisposeWith(disposables);

                Observable.FromEventPattern(ev => RazaCallGesture.Tapped += ev, ev => RazaCallGesture.Tapped -= ev)
                .Subscribe(x => Device.OpenUri(new Uri("tel:+525550000003")))
                .DisposeWith(disposables);

                // The timer first fires after 30 s and then every 30 s; values are mapped to Unit
                // to match the command input and moved to the main thread, and InvokeCommand skips
                // a tick while the command cannot execute.
                Observable.Timer(TimeSpan.FromSeconds(30), TimeSpan.FromSeconds(30)).Select(time => Unit.Default).ObserveOn(RxApp.MainThreadScheduler).InvokeCommand(this, x => x.ViewModel.GetTiempos)
                .DisposeWith(disposables);
                 
                // This runs the command as soon as the page activates instead of waiting 30 s, and
                // again whenever the command instance changes.
                this.WhenAnyValue(view => view.ViewModel.GetTiempos).Select(cmd => Unit.Default).InvokeCommand(ViewModel.GetTiempos)
                .DisposeWith(disposables);
            });
        }

        /// <summary>
        /// TimeSpan.ToString throws FormatException if the format string is not a valid TimeSpan
        /// format.
        /// </summary>
        String ConvertTimeSpan(TimeSpan tiempo, String format)
        {
            return tiempo.ToString(format);
        }

        void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            // Subscribers only receive this if they subscribe with sender type IContentPageBase
            // and the message "ShowMenu".
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }

        /// <summary>
        /// Example: a phone grid 375 wide gives titles (375-15)/9 = 40 and address lines
        /// (375-15)/21 ≈ 17.1.
        /// </summary>
        void Grid_SizeChanged(object sender, EventArgs e)
        {
            Grid gd = sender as Grid;
            int div = 9;
            int pad = Device.Idiom == TargetIdiom.Phone ? 15 : 40;
            // Before layout the width is not yet positive, so fonts are left unchanged instead of
            // getting zero or negative sizes.
            if (gd.Width > 0)
            {
                PaseoLabel.FontSize = ((gd.Width - pad) / div);
                VicenteLabel.FontSize = ((gd.Width - pad) / div);
                RazaLabel.FontSize = ((gd.Width - pad) / div);
                div = 21;
                PaseoAddresLabel.FontSize = ((gd.Width - pad) / div);
                PaseoAddresLabel2.FontSize = ((gd.Width - pad) / div);
                VicenteAddresLabel.FontSize = ((gd.Width - pad) / div);
                VicenteAddresLabel2.FontSize = ((gd.Width - pad) / div);
                RazaAddresLabel.FontSize = ((gd.Width - pad) / div);
                RazaAddresLabel2.FontSize = ((gd.Width - pad) / div);
            }
            double gdH = gd.Height;
            // The Paseo and Vicente sections take 10% top and 35% bottom padding and Raza 45% and
            // 3%, so the Raza content sits lower than the other two.
            PaseoGrid.Padding = new Thickness(5, gdH*0.10, 5, gdH*0.35);
            RazaGrid.Padding = new Thickness(5, gdH*0.45, 5, gdH*0.03);
            VicenteGrid.Padding = new Thickness(5, gdH*0.10, 5, gdH*0.35);
            footer.HeightRequest = gd.Height;
        }

        void header_SizeChanged(object sender, EventArgs e)
        {
            // Clearing first keeps repeated size changes from stacking several slogan images.
            esloganLayout.Children.Clear();
            CachedImage header = sender as CachedImage;
            var eslogan = new CachedImage()
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                DownsampleToViewSize = false,
                Aspect = Aspect.Fill,
                CacheType = FFImageLoading.Cache.CacheType.None,
                Source = "Eslogan.png"
            };

            double headH = header.Height;
            double footerH = footer.Height;

            // The slogan size is fixed once per run from the first positive header height.
            // Example: screen 800 high, header 200, footer 150 gives EsloganH 450; a screen width
            // of 360 gives EsloganW 200.
            if (headH > 0.0 && App.EsloganH == 0.0)
            {
                App.EsloganH = App.ScreenHeight - headH - footerH;
                App.EsloganW = App.ScreenWidth / 1.8;
            }


            // X centers the image horizontally. Y works out to headH + 0.1·EsloganH, so the image,
            // 0.8·EsloganH tall, is centered in the slot below the header. With the example
            // numbers that is 245, with a height of 360.
            esloganLayout.Children.Add(eslogan,
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width * 0.5 - App.EsloganW * 0.5;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return headH + App.EsloganH * 0.5 - (App.EsloganH * 0.8) / 2;
                }),
                Constraint.Constant(App.EsloganW),
                Constraint.Constant(App.EsloganH * 0.8)
            );


        }
    }
}
