/*
 * Validates an email and a password, then logs in through a proxy and broadcasts the resulting
 * token. Validation rules feed IsValidated, a separate WhenAnyValue feeds ValidLogin, and
 * LoginCommand can run only when both are true. While it runs, IsExecuting drives the shared
 * IsBusy flag. A failure shows an alert and clears Password. A non-null token is published through
 * MessagingCenter under "LoginStatus".
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Autofac;
using MelvoZa.Interfaces;
using GarbeVex.Mobile.Managers;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using ReactiveUI.Validation.Extensions;
using ReactiveUI.Validation.Helpers;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace MelvoZa.ViewModels
{
    public class LoginViewModel : BaseViewModel, ILoginViewModel
    {
        
        
        private IClienteAppProxy ClienteAppProxy;

        [Reactive] public string UserName { get; set; }
        [Reactive] public string Password { get; set; }

        

        public ReactiveCommand<Unit, Unit> LoginCommand { get; private set; }
        
        [ObservableAsProperty] public bool Success { get; }

        [ObservableAsProperty] public bool ValidLogin { get; }

        [ObservableAsProperty] public bool IsValidated { get; }

        public ValidationHelper PassRule { get; }


        public LoginViewModel(ISettingsService settingsService,
                             ISettingsFactory settingsFactory,
                             IDefaultsFactory defaultsFactory) : base(settingsService, settingsFactory, defaultsFactory)
        {
            ClienteAppProxy = App.Container.Resolve<IClienteAppProxy>();

            Title = "Inicio de sesion";
            Greeting = "Iniciar";

            this.ValidationRule(x => x.UserName, mail =>
            {
                try
                {
                    Regex emailRegex = new Regex(@"^[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$");
                    return emailRegex.Match(mail).Success;
                }
                catch (Exception) { return false; }
            }, "Introduzca un email valido.");

            PassRule = this.ValidationRule(x => x.Password, pass => !string.IsNullOrEmpty(pass), "Introduzca su contraseña.");

            this.IsValid().ToPropertyEx(this, x => x.IsValidated);
            // ValidLogin is recomputed only when UserName or Password changes. ShowingErrors,
            // IsBusy and Success are read at that moment, so a later change to one of those alone
            // leaves ValidLogin as it was.
            this.WhenAnyValue(x => x.UserName, x => x.Password,
                                  (email, pass) => !string.IsNullOrEmpty(pass) && !string.IsNullOrEmpty(email) && !ShowingErrors && !IsBusy && !Success).ToPropertyEx(this, v => v.ValidLogin);
        
            
            LoginCommand = ReactiveCommand.CreateFromTask<Unit>(Login, this.WhenAnyValue(
                                                                x => x.ValidLogin,
                                                                x => x.IsValidated,
                                                                (valid, validated) => valid && validated));


            LoginCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out isBusy);

            // Skip(1) drops the value IsExecuting emits on subscription, and the filter keeps only
            // the ends of executions. Success therefore changes only after a login attempt
            // finishes.
            LoginCommand.IsExecuting.Skip(1).Where(isExecuting => !isExecuting).ToPropertyEx(this, x => x.Success);

            // The dialog is awaited, so Password is cleared only after the user dismisses it. The
            // empty password then makes both ValidLogin and PassRule fail until a new one is
            // typed.
            LoginCommand.ThrownExceptions.Subscribe(async ex => {
                ShowingErrors = true;
                await UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");
                Password = "";
                ShowingErrors = false;
            });

                
        }

        /// <summary>
        /// A null token ends the attempt silently, with no message sent and no error raised.
        /// Subscribers to "LoginStatus" receive the token with this view model as the sender.
        /// </summary>
        public async Task<Unit> Login()
        {
            var tokenCustomer = await ClienteAppProxy.Login(UserName, Password);
            if(tokenCustomer != null)
                MessagingCenter.Send<ILoginViewModel, ClienteAppService.SecurityTokenCustomer>(this, "LoginStatus", tokenCustomer);
            return Unit.Default;
        }
        }
    
}
