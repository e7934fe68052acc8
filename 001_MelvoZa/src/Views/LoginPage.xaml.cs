/*
 * Code-behind for a login screen that resolves its view model from the app container and, while
 * the page is active, binds the credential entries, their validation messages and the login
 * command to it. The register and recovery buttons push pages resolved from the container, and
 * failures are shown in an alert. Every subscription is tied to the activation scope, so it is
 * released on deactivation.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Autofac;
using MelvoZa.Interfaces;
using ReactiveUI;
using ReactiveUI.Validation.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPageBase<ViewModels.LoginViewModel>, ILoginPage   
    {
        public LoginPage()
        {
            // This static setting is changed before InitializeComponent so that cached images
            // built from the XAML already use it.
            FFImageLoading.Forms.CachedImage.FixedOnMeasureBehavior = false;
            InitializeComponent();
            // The hard cast throws if the container's ILoginViewModel registration is not a
            // LoginViewModel.
            ViewModel = (ViewModels.LoginViewModel)App.Container.Resolve<ILoginViewModel>();
            //Setup a binding in code and dispose of the subscription when the day comes.
            this.WhenActivated(disposables =>
            {
                this.Bind(ViewModel, vm => vm.UserName, v => v.Username.Text).DisposeWith(disposables);
                this.BindValidation(ViewModel, vm => vm.UserName, v => v.usernameLayout.ErrorText).DisposeWith(disposables);
                this.Bind(ViewModel, vm => vm.Password, v => v.Password.Text).DisposeWith(disposables);
                this.BindValidation(ViewModel, vm => vm.PassRule, v => v.passwordLayout.ErrorText).DisposeWith(disposables);
                this.BindCommand(ViewModel, vm => vm.LoginCommand, v => v.LoginButton).DisposeWith(disposables);
                // Rx does not await this async lambda, so any exception is caught inside and shown
                // in a dialog rather than left unobserved; the recovery handler follows the same
                // pattern.
                Observable.FromEventPattern<EventArgs>(h => RegisterButton.Clicked += h, h => RegisterButton.Clicked -= h).Subscribe(async x =>
                {
                    try
                    {
                        var page = App.Container.Resolve<IRegisterPage>() as RegisterPage;
                        await Navigation.PushAsync(page);
                    }
                    catch (Exception e)
                    {
                        var message = e.Message;
                        await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(message, "Error", "Aceptar");
                    }
                }).DisposeWith(disposables);
                Observable.FromEventPattern<EventArgs>(h => RecoveryButton.Clicked += h, h => RecoveryButton.Clicked -= h).Subscribe(async x =>
                {
                    try
                    {
                        var page = App.Container.Resolve<IRecoveryPage>() as RecoveryPage;
                        await Navigation.PushAsync(page);
                    }
                    catch (Exception e)
                    {
                        var message = e.Message;
                        await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(message, "Error", "Aceptar");
                    }
                }).DisposeWith(disposables);
                // Pressing return in Username moves focus to Password, and from Password to the
                // login button; this only moves focus and does not run the login command.
                Observable.FromEventPattern(h => Username.Completed += h, h => Username.Completed -= h).Subscribe(e => { Password.Focus(); }).DisposeWith(disposables);
                Observable.FromEventPattern(h => Password.Completed += h, h => Password.Completed -= h).Subscribe(e => { LoginButton.Focus(); }).DisposeWith(disposables);
            });
        }
        void ToolbarItem_Clicked(System.Object sender, System.EventArgs e)
        {
            // Publishes "ShowMenu" with this page as sender, typed as IContentPageBase, so only
            // subscribers registered for that sender type receive it.
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");   
        }

        void Grid_SizeChanged(object sender, EventArgs e)
        {
            var item = sender as Grid;
            var deviceType = Device.Idiom;
            var width = item.Width;
        }
    }
}
