/*
 * Drives a customer sign-up form. Each input property has a ReactiveUI validation rule, and those
 * rules together with direct field checks feed ValidRegistry, which decides whether
 * RegistrarCommand can run. Running the command may first ask the user to confirm skipping the
 * birthdate, then calls the client proxy's Registry, and on success shows an alert and raises
 * SetReturnData. Failures are shown in an alert through ThrownExceptions, and IsBusy follows the
 * command's execution state.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using Autofac;
using GarbeVex.Mobile.Managers;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using ReactiveUI.Validation.Abstractions;
using ReactiveUI.Validation.Extensions;
using ReactiveUI.Validation.Helpers;
using Acr.UserDialogs;
namespace MelvoZa.ViewModels
{
    public class RegisterViewModel : BaseViewModel, IRegisterViewModel
    {
        private IClienteAppProxy ClienteAppProxy;
        public delegate void SetReturnDataEventHandler(object source, bool args);
        /// <summary>
        /// Raised only after a successful registration, always with args true; nothing is raised
        /// when Registry returns false or the user backs out.
        /// </summary>
        public event SetReturnDataEventHandler SetReturnData;
        public ReactiveCommand<Unit, Unit> RegistrarCommand { get; }
        readonly ObservableAsPropertyHelper<bool> validRegistry;
        public bool ValidRegistry => validRegistry.Value;
        [Reactive] public string Nombre { get; set; }
        [Reactive] public string Apellido { get; set; }
        [Reactive] public string Correo { get; set; }
        [Reactive] public string Cellphone { get; set; }
        [Reactive] public CustomerType TipoCliente { get; set; }
        [Reactive] public string Password { get; set; }
        [Reactive] public string PasswordConfirm { get; set; }
        [Reactive] public DateTime? Birthdate { get; set; }
        [Reactive] public ObservableCollection<CustomerType> TiposCliente { get; set; }
        [Reactive] public DateTime MinDate { get; set; }
        [Reactive] public DateTime MaxDate { get; set; }
        public ValidationHelper NombreRule { get; }
        public ValidationHelper ApellidoRule { get; }
        public ValidationHelper CorreoRule { get; }
        public ValidationHelper CellphoneRule { get; }
        public ValidationHelper TipoClienteRule { get; }
        public ValidationHelper PasswordRule { get; }
        public ValidationHelper PasswordConfirmRule { get; }
        public RegisterViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory) : base(settingsService, settingsFactory, defaultsFactory)
        {
            // Resolved from the static App.Container, so that container must be built before this
            // view model is constructed.
            ClienteAppProxy = App.Container.Resolve<IClienteAppProxy>();
            MinDate = new DateTime(1910, 1, 1);
            // The birthdate range runs from 1 January 1910 to yesterday, computed once at
            // construction from the local clock.
            MaxDate = DateTime.Now.AddDays(-1);
            this.Birthdate = null;
            this.NombreRule = this.ValidationRule(x => x.Nombre, s => !string.IsNullOrEmpty(s), "Introduzca su Nombre(s).");
            this.ApellidoRule = this.ValidationRule(x => x.Apellido, s => !string.IsNullOrEmpty(s), "Introduzca su Apellido(s).");
            this.CorreoRule = this.ValidationRule(x => x.Correo,
                mail =>
                {
                    try
                    {
                        var emailRegex = new Regex(@"^[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$");
                        return emailRegex.Match(mail).Success;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                },
                "Introduzca un email valido.");
            this.TipoClienteRule = this.ValidationRule(x => x.TipoCliente, tipo => tipo != null, "Debe seleccionar una opción");
            this.CellphoneRule = this.ValidationRule(x => x.Cellphone,
                cell =>
                {
                    try
                    {
                        // An optional '+' with 1 to 3 digits, then an optional 3-digit area code
                        // written bare or in parentheses, then exactly 7 digits: 5551234567 and
                        // +52(555)1234567 pass, but 555-1234567 fails on the hyphen. Null input
                        // throws and is caught as invalid.
                        var pattern = new Regex(@"^([+][0-9]{1,3})?(([0-9]{3}){1}|([(][0-9]{3}[)]){1})?([0-9]{7})$");
                        return pattern.Match(cell).Success;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                },
                "Introduzca un número telefónico valido.");
            // Minimum length is 6, since the check is Length > 5.
            this.PasswordRule = this.ValidationRule(x => x.Password, s => !string.IsNullOrEmpty(s) && s?.Length > 5, "Introduzca una contraseña, minimo 6 caracteres.");
            // Watches both passwords, so editing Password also re-checks the confirmation; an
            // empty confirmation never counts as a match.
            this.PasswordConfirmRule = this.ValidationRule(x => x.PasswordConfirm, this.WhenAnyValue(x => x.Password, x => x.PasswordConfirm, (p, s) => s == p && !string.IsNullOrEmpty(s)), "Las contraseñas deben coincidir.");
            // CombineLatest emits only after both sources have produced a value, and again on each
            // later change; the field check and this.IsValid() must both be true. ShowingErrors
            // and IsBusy are read inside the selector, so they count only when Nombre, Apellido or
            // TipoCliente changes.
            validRegistry = this.WhenAnyValue(x => x.Nombre, x => x.Apellido, x => x.TipoCliente, (n, a, tp) => (!string.IsNullOrEmpty(n) && !string.IsNullOrEmpty(a) && tp != null && !ShowingErrors && !IsBusy))
                .CombineLatest(this.IsValid(), (valid, validated) => valid && validated)
                .ToProperty(this, v => v.ValidRegistry);
            RegistrarCommand = ReactiveCommand.CreateFromTask(async () =>
            {
                bool procesar = false;
                // Without a birthdate the user must choose Continuar to go on; Volver returns
                // false and the command ends without calling Registry.
                if (!Birthdate.HasValue)
                {
                    procesar = await UserDialogs.Instance.ConfirmAsync("No has especificado tu fecha de nacimiento. Sin este dato no seran posible ofrecerte descuentos para celebrar tu cumpleaños Deseas continuar?", "Omitir fecha de nacimiento", "Continuar", "Volver");
                }
                else
                {
                    procesar = true;
                }

                if (procesar)
                {
                    // The can-execute gate already requires TipoCliente to be non-null, so reading
                    // its Id here does not hit a null selection.
                    bool result = await ClienteAppProxy.Registry(Nombre, Apellido, Correo, TipoCliente.Id, Password, Birthdate);
                    if (result)
                    {
                        await UserDialogs.Instance.AlertAsync($"Se realizo el registro de correctamente, ahora puedes iniciar sesion con tus credenciales.", "Registro Exitoso", "Continuar");
                        SetReturnData?.Invoke(this, result);
                    }
                }

                return Unit.Default;
            }, this.WhenAnyValue(x => x.ValidRegistry, (bool valid) => valid));
            // Command execution drives IsBusy, so the busy state stays on while the dialog and the
            // Registry call are pending.
            this.RegistrarCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out isBusy);
            // Exceptions from the command end here. ShowingErrors is set around an alert that is
            // not awaited, so it is true only while this handler runs.
            this.RegistrarCommand.ThrownExceptions.Subscribe(ex =>
            {
                ShowingErrors = true;
                Console.WriteLine(ex.Message);
                UserDialogs.Instance.Alert(ex.Message, "Error", "Aceptar");
                // A duplicate-email error is recognised by its exact message text. Clearing Correo
                // makes CorreoRule fail, which disables the command until a new address is
                // entered.
                if (ex.Message == "El correo ya ha sido registrado anteriormente.")
                {
                    Correo = string.Empty;
                }
                ShowingErrors = false;
                return;
            });
            // Ids 0 to 8 are the values Registry receives through TipoCliente.Id.
            TiposCliente = new ObservableCollection<CustomerType>();
            TiposCliente.Add(new CustomerType() { Id = 0, Titulo = "Recomendación" });
            TiposCliente.Add(new CustomerType() { Id = 1, Titulo = "Anuncio" });
            TiposCliente.Add(new CustomerType() { Id = 2, Titulo = "Facebook" });
            TiposCliente.Add(new CustomerType() { Id = 3, Titulo = "Instagram" });
            TiposCliente.Add(new CustomerType() { Id = 4, Titulo = "Radio" });
            TiposCliente.Add(new CustomerType() { Id = 5, Titulo = "Televisión" });
            TiposCliente.Add(new CustomerType() { Id = 6, Titulo = "Influencer" });
            TiposCliente.Add(new CustomerType() { Id = 7, Titulo = "Web" });
            TiposCliente.Add(new CustomerType() { Id = 8, Titulo = "Otro" });
            Title = "Nuevo Cliente";
            Greeting = "Bienvenido ingresa tus datos!!";
        }

    }
}
