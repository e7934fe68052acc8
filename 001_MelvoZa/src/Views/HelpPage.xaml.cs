/*
 * Shows the help and terms page, with its title and the agree button's visibility bound from the
 * view model. When the user agrees, the page saves the current time as the terms agreement date
 * through the settings service. Only after that save finishes does it broadcast "mTermsAgreed".
 * The toolbar item broadcasts "ShowMenu". Top padding grows with screen height each time the page
 * appears.
 */
using Autofac;
using MelvoZa.Factories;
using MelvoZa.Interfaces;
using MelvoZa.Services;
using MelvoZa.ViewModels;
using ReactiveUI;
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MelvoZa.Models;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpPage : ContentPageBase<HelpViewModel>, IHelpPage
    {
        private readonly ISettingsFactory _settingsFactory;
        private readonly ISettingsService _settingsService;
        public HelpPage()
        {
            InitializeComponent();
            // Services come from the static App.Container, so it must be built before this page is
            // constructed.
            _settingsService = App.Container.Resolve<ISettingsService>(); 
            _settingsFactory = App.Container.Resolve<ISettingsFactory>();
            // The cast throws unless the registered IHelpViewModel is a HelpViewModel.
            ViewModel = (HelpViewModel)App.Container.Resolve<IHelpViewModel>();

            this.WhenActivated(disposables => {
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title)
                .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbl.Text)
                .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.IsTermsOn, x => x.btnAgree.IsVisible)
                .DisposeWith(disposables);
                // Throttle passes a click only after 50 ms without another, so a rapid double tap
                // saves once.
                btnAgree.Events().Clicked
                .Throttle(TimeSpan.FromMilliseconds(50), RxApp.MainThreadScheduler)
                .Subscribe(async x =>
                {
                    await SetAgreement();
                    MessagingCenter.Send<IHelpPage>(this, "mTermsAgreed");
                })
                .DisposeWith(disposables);
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            var screenHeight = App.ScreenHeight;
            var padding = Device.Idiom == TargetIdiom.Tablet ? 0 : 25;
            // For an 800-unit-high screen, a phone gets top padding 360 and side padding 25, and a
            // tablet gets 280 and 0.
            var verticalPadding = Device.Idiom == TargetIdiom.Tablet ? screenHeight * .35 : screenHeight * .45;
            container.Padding = new Thickness(padding, verticalPadding, padding, 0);
        }

        void ToolbarItem_Clicked(object sender, System.EventArgs e)
        {
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }

        private async Task SetAgreement()
        {
            var settings = _settingsFactory.GetSettings();
            // Stored as a string in the current culture's format, in local time.
            settings.AgreedToTermsDate = DateTime.Now.ToString();
            await _settingsService.CreateSetting(settings);
        }
    }
}
