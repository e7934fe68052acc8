/*
 * Drives the password-reset screen: the email comes in through the constructor, and the user types
 * the emailed code and a new password twice. Three validation rules and a check that the fields
 * are filled decide when the change command can run. Running the command sends the data through
 * the client proxy. On success it shows a confirmation and sends "ShowLogin"; a thrown error is
 * shown in an alert and clears the password.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Autofac;
using MelvoZa.Interfaces;
using GarbeVex.Mobile.Managers;
using Acr.UserDialogs;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using ReactiveUI.Validation.Helpers;
using ReactiveUI.Validation.Contexts;
using ReactiveUI.Validation.Extensions;
using Xamarin.Forms;

namespace MelvoZa.ViewModels
{
    public class ChangePasswordViewModel : BaseViewModel,IChangePasswordViewModel
    {
        IClienteAppProxy ClienteAppProxy;

        [Reactive]
        public string Email { get; set; }
        [Reactive]
        public string VerificarionCode { get; set; }
        [Reactive]
        public string Password { get; set; }
        [Reactive]
        public string PasswordConfirm { get; set; }

        public ReactiveCommand<Unit, bool> ChangePasswordCommand { get; private set; }

        [ObservableAsProperty]
        public bool ValidLogin { get; }
        [ObservableAsProperty]
        public bool IsValidated { get; }

        public ValidationHelper PassRule { get; }
        public ValidationHelper PassConfirmRule { get; }
        public ValidationHelper CodeRule { get; }

        

        public ChangePasswordViewModel(
            ISettingsService settingsService,
            ISettingsFactory settingsFactory,
            IDefaultsFactory defaultsFactory,
            string email)
            : base(settingsService, settingsFactory, defaultsFactory)
        {
            ClienteAppProxy = App.Container.Resolve<IClienteAppProxy>();

            Title = "Cambio de contraseña";
            Greeting = "Introduce una contraseña segura y facil de recordar.";

            Email = email;

            CodeRule = this.ValidationRule(x => x.VerificarionCode,
                n => !string.IsNullOrEmpty(n),"Introduzca el codigo de verificación.");

            // The length must be greater than 5, so "abcde" fails and "abcdef" passes.
            PassRule = this.ValidationRule(x => x.Password,
                n => !string.IsNullOrEmpty(n) && n?.Length > 5,"Introduzca una contraseña, minimo 6 caracteres.");

            // The confirmation is compared with Password whenever either changes; two empty values
            // never pass, even though they match.
            PassConfirmRule = this.ValidationRule(x => x.PasswordConfirm,
                this.WhenAnyValue(x => x.Password, x => x.PasswordConfirm, (pass, n) => n == pass && !string.IsNullOrEmpty(n)),"Las contraseñas deben coincidir.");

            // IsValidated is true only while all three rules pass.
            this.IsValid()
                .ToPropertyEx(this, x => x.IsValidated, initialValue: false);

            // This recomputes only when one of the three fields changes, so ShowingErrors and
            // IsBusy are read at that moment.
            this.WhenAnyValue(
                x => x.VerificarionCode, x => x.Password, x => x.PasswordConfirm,
                    (code, pass, passConfirm) =>
                    {
                         return !string.IsNullOrEmpty(code)
                                && !string.IsNullOrEmpty(pass)
                                && !string.IsNullOrEmpty(passConfirm)
                                && !ShowingErrors && !IsBusy;
                    })
                .ToPropertyEx(this, v => v.ValidLogin, initialValue: false);

            // Both flags must be true, so a five-character password keeps the command disabled
            // even when every field is filled.
            ChangePasswordCommand = ReactiveCommand.CreateFromTask(
                _ => this.ChangePasswordAsync(),
                this.WhenAnyValue(
                        x => x.ValidLogin,
                        x => x.IsValidated,
                    (valid, validated) => valid && validated));

            // IsBusy is true while the command runs.
            this.ChangePasswordCommand.IsExecuting
                .ToProperty(this, x => x.IsBusy, out this.isBusy);

            // Failures from PassChange arrive here; ShowingErrors stays raised until the alert is
            // closed.
            this.ChangePasswordCommand.ThrownExceptions.Subscribe(async ex =>
            {
                ShowingErrors = true;

                await UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");
                // Clearing Password makes PassRule fail, which disables the command until a new
                // password is typed.
                Password = "";
                ShowingErrors = false;
            });
        }

        private async Task<bool> ChangePasswordAsync()
        {
          
            // The second argument is always an empty string.
            bool changed = await ClienteAppProxy.PassChange(Email, "",Password,VerificarionCode);
            // A false result skips both the confirmation and the ShowLogin message.
            if (changed)
            {
                await UserDialogs.Instance.AlertAsync("La constraseña ha sido actualizada. Ahora ya puedes iniciar sesion con tus credenciales.", "Cambio de constraseña", "Aceptar");
                // Subscribers get this view model and the result, and only after the confirmation
                // alert is closed.
                MessagingCenter.Send<IBaseViewModel, bool>(this, "ShowLogin", changed);
            }
            return changed;
        }

        
        public delegate void SetReturnDataEventHandler(System.Object source, System.EventArgs args);
        public event SetReturnDataEventHandler SetReturnData;
    }
}
