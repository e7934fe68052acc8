/*
 * Builds a password-recovery screen that takes its view model from the app container and, on each
 * activation, wires view-model properties, commands and email validation into the page. Results
 * come back through the "RecoveryResult" message: true opens the change-password page for the
 * entered email, and false shows a server-error alert. Every binding and the message subscription
 * are disposed on deactivation. Font sizes follow the layout width.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Acr.UserDialogs;
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using GarbeVex.Mobile.Managers;
using ReactiveUI;
using ReactiveUI.Validation.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecoveryPage : ContentPageBase<RecoveryViewModel>, IRecoveryPage
    {
        public delegate void SetReturnDataEventHandler(object source, ClienteManager.Cliente args);
        public event SetReturnDataEventHandler SetReturnData;

        public RecoveryPage()
        {
            InitializeComponent();
            ViewModel = App.Container.Resolve<IRecoveryViewModel>() as RecoveryViewModel;

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title)
                .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbTitle.Text)
                .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Greeting, x => x.Greetings.Text)
                .DisposeWith(disposables);

                this.BindCommand(ViewModel, vm => vm.RecoveryCommand, x => x.RecoveryButton)
                .DisposeWith(disposables);

                this.BindCommand(ViewModel, vm => vm.CodeCommand, x => x.CodeButton)
                .DisposeWith(disposables);

                // Completing the email entry only moves focus to the recovery button and does not
                // run the command itself.
                Observable.FromEventPattern(h => txCorreo.Completed += h, h => txCorreo.Completed -= h).Subscribe(e =>
                {
                    RecoveryButton.Focus();
                }).DisposeWith(disposables);

                // Shows the validation message for Correo in the layout's error text.
                this.BindValidation(ViewModel, vm => vm.Correo, view => view.correoLayout.ErrorText)
                .DisposeWith(disposables);

                MessagingCenter.Subscribe<IRecoveryViewModel, bool>(this, "RecoveryResult", async (sender, args) => {

                    if(args)
                    {
                        // The current Correo is passed as the named constructor parameter "email"
                        // when the change-password page is resolved.
                        await Navigation.PushAsync((ChangePasswordPage)App.Container.Resolve<IChangePasswordPage>(new NamedParameter("email", ViewModel.Correo)));

                    }
                    else
                    {
                        await UserDialogs.Instance.AlertAsync("Ha ocurrido un error en el servidor. Favor de intentarlo mas tarde.", "Error de Servidor", "Continuar");
                    }
                    
                });
                // MessagingCenter subscriptions are not disposables, so this wrapper unsubscribes
                // when the activation scope is disposed.
                Disposable.Create(() => MessagingCenter.Unsubscribe<IRecoveryViewModel, bool>(this, "RecoveryResult"))
                .DisposeWith(disposables);
            });
        }

        private void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            MessagingCenter.Send((IContentPageBase)this, "ShowMenu");
        }

        private void StackLayout_SizeChanged(object sender, EventArgs e)
        {
            StackLayout stack = sender as StackLayout;

            int padding = Xamarin.Forms.Device.Idiom == TargetIdiom.Phone ? 50 : 100;

            // Before layout the width is not positive, and a width of 0 would give negative sizes
            // such as (0-50)/14.
            if (stack.Width > 0)
            {
                int divisor = 14;
                // For a 400-wide phone layout this gives (400-50)/14 = 25 for the title and 350/25
                // = 14 for the greeting.
                lbTitle.FontSize = (stack.Width - padding) / divisor;
                divisor = 25;
                Greetings.FontSize = (stack.Width - padding) / divisor;
            }

        }
    }
}
