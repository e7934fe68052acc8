/*
 * Drives the password-recovery screen. It checks the entered address Correo against an email
 * pattern and enables two commands once the address is non-empty and valid. RecoveryCommand asks
 * the server to send recovery mail and publishes the result as a RecoveryResult message.
 * CodeCommand publishes true without calling the server. Success turns true after either command
 * finishes, IsBusy covers both commands, and errors are shown in an alert while ShowingErrors is
 * set.
 */
using Autofac;
using MelvoZa.Interfaces;
using GarbeVex.Mobile.Managers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using ReactiveUI.Validation.Extensions;
using System;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using UserDialogs = Acr.UserDialogs.UserDialogs;
using Xamarin.Forms;
using System.Text.RegularExpressions;

namespace MelvoZa.ViewModels
{
    public class RecoveryViewModel : BaseViewModel, IRecoveryViewModel
    {
        IClienteAppProxy ClienteAppProxy;
        public RecoveryViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory) :
            base(settingsService, settingsFactory, defaultsFactory)
        {
            ClienteAppProxy = App.Container.Resolve<IClienteAppProxy>();

            this.Title = "Recuperar contraseña";
            this.Greeting = "Introduce el correo con el que registraste por primera vez";

            this.ValidationRule(login => login.Correo, mail =>
            {
                try
                {
                    // The pattern is rebuilt on every validation. Regex.Match throws on a null
                    // input, so a null Correo reaches the catch and counts as invalid.
                    var emailRegex = new Regex(@"^[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$");
                    return emailRegex.Match(mail).Success;
                }
                catch (Exception)
                {
                    return false;
                }
            }, "Introduzca un email valido.");

            // IsValidated mirrors the validity of the whole view model and starts as false.
            this.IsValid()
                .ToPropertyEx(this, x => x.IsValidated, false);


            // ValidLogin is recomputed only when Correo changes. ShowingErrors, IsBusy and Success
            // are read at that moment, so a change to those flags alone does not update
            // ValidLogin.
            this.WhenAnyValue(
                    x => x.Correo,
                    email => !string.IsNullOrEmpty(email) && !(ShowingErrors) && !(IsBusy) && !(Success))
                .ToPropertyEx(this, v => v.ValidLogin, initialValue: false);

            RecoveryCommand = ReactiveCommand.CreateFromTask(_ => Recovery(),
                this.WhenAnyValue(x => x.ValidLogin, x => x.IsValidated, (valid, validated) => valid && validated));


            // handle completion
            this.RecoveryCommand.IsExecuting
                .Skip(1)
                .Where(isExecuting => !isExecuting)
                .ToPropertyEx(this, x => x.Success, false);


            // This screen has no session-expiry branch, and every exception message is shown as it
            // is.
            this.RecoveryCommand.ThrownExceptions
                .Subscribe(async ex =>
                {
                    ShowingErrors = true;


                    await UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");

                    ShowingErrors = false;
                });


            // Uses the same gate as RecoveryCommand, so both buttons become available at the same
            // time.
            CodeCommand = ReactiveCommand.CreateFromTask(_ => OpenChangePasswordPageAsync(),
                this.WhenAnyValue(x => x.ValidLogin, x => x.IsValidated, (valid, validated) => valid && validated));


            // Either command running makes IsBusy true; this output feeds into ValidLogin the next
            // time Correo changes.
            this.CodeCommand.IsExecuting
                .CombineLatest(this.RecoveryCommand.IsExecuting, (code, recovery) => code || recovery)
                .ToProperty(this, x => x.IsBusy, out isBusy);

            // IsExecuting emits false when it is subscribed, and Skip(1) drops that value. As a
            // result, Success turns true only after a real run ends. The RecoveryCommand wiring
            // above uses the same pattern.
            this.CodeCommand.IsExecuting
                .Skip(1)
                .Where(isExecuting => !isExecuting)
                .ToPropertyEx(this, x => x.Success, false);


            this.CodeCommand.ThrownExceptions
                .Subscribe(async ex =>
                {
                    ShowingErrors = true;


                    await UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");

                    ShowingErrors = false;
                });
        }

        public ReactiveCommand<Unit, Unit> RecoveryCommand { get; private set; }
        private async Task<Unit> Recovery()
        {
            // The proxy's bool result is forwarded without change, and the receiver of
            // RecoveryResult decides what happens next.
            var sent = await this.ClienteAppProxy.PassRecovery(this.Correo);
            MessagingCenter.Send<IRecoveryViewModel, bool>(this, "RecoveryResult", sent);


            return Unit.Default;
        }


        public ReactiveCommand<Unit, Unit> CodeCommand { get; private set; }

        private async Task<Unit> OpenChangePasswordPageAsync()
        {
            // Sends true with no server call, so listeners treat it like a successful recovery;
            // the method completes synchronously despite being async.
            MessagingCenter.Send<IRecoveryViewModel, bool>(this, "RecoveryResult", true);

            return Unit.Default;
        }


        [Reactive]
        public string Correo { get; set; }

        public delegate void SetReturnDataEventHandler(object source, EventArgs args);
        public event SetReturnDataEventHandler SetReturnData;

        [ObservableAsProperty]
        public bool Success { get; }

        [ObservableAsProperty]
        public bool ValidLogin { get; }

        [ObservableAsProperty]
        public bool IsValidated { get; }
    }
}
