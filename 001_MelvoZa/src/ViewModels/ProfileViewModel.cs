/*
 * Exposes the current customer's profile and purchase list, and handles photo upload and logout
 * through three `ReactiveCommand`s. Each command calls `IClienteAppProxy` with
 * `App.Token.AccessToken`. Every command can execute only while `IsBusy` is false, and `IsBusy` is
 * true while any of the three is executing, so the commands do not overlap. A successful upload
 * re-runs `GetProfileCommand` to refresh the profile. Failures from all three commands are handled
 * the same way: a message starting with "Token Invalido" shows a session-ended alert and sends a
 * `Logout` message with false, while any other error's message is shown in an alert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using GarbeVex.Mobile.Managers;
using GarbeVex.Mobile.Managers.ClienteAppService;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace MelvoZa.ViewModels
{
    public class ProfileViewModel : BaseViewModel, IProfileViewModel
    {
        /// <summary>
        /// Resolved from `App.Container` in the constructor, so the container must be built before
        /// this view model is created.
        /// </summary>
        private IClienteAppProxy ClienteAppProxy;

        private ObservableCollection<CustomerPurchase> _items;
        /// <summary>
        /// `[Reactive]` adds change notification to this auto-property. It is updated on each
        /// profile load.
        /// </summary>
        [Reactive] public int PurchaseCount { get; set; }

        public ProfileViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory) : base(settingsService, settingsFactory, defaultsFactory)       
        {
            ClienteAppProxy = App.Container.Resolve<IClienteAppProxy>();
            Title = "Mi Perfil";
            // Dereferences `App.Token` immediately, so constructing this view model requires a
            // token to be present.
            Greeting = $"Bienvenida {App.Token.Fullname}";

            // Can execute only while `IsBusy` is false. The command ignores its `Unit` input and
            // always loads the profile for the current token.
            GetProfileCommand = ReactiveCommand.CreateFromTask<Unit, CustomerProfile>(_ => GetProfileAsync(), this.WhenAnyValue(x => x.IsBusy, (bool isb) => !isb));

            // Feeds each successful result into the `[ObservableAsProperty]` `Profile`, which
            // keeps its last value if a later load fails.
            GetProfileCommand.ToPropertyEx(this, x => x.Profile);

            // `ShowingErrors` stays true from before the alert until after it is dismissed.
            GetProfileCommand.ThrownExceptions.Subscribe(async ex =>
            {
                ShowingErrors = true;
                if (ex.Message.StartsWith("Token Invalido"))
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("Ha concluido la sesion. Vuela a ingresar.");
                    // A false payload signals a session expiry. `LogoutAsync` sends true only
                    // after the server confirms the logout.
                    MessagingCenter.Send<IBaseViewModel, bool>(this, "Logout", false);
                }
                else
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");
                }
                ShowingErrors = false;
            });

            UploadPhotoCommand = ReactiveCommand.CreateFromTask<System.IO.Stream, bool>(stream => UploadPhotoAsync(stream), this.WhenAnyValue(x => x.IsBusy, (bool isb) => !isb));

            // Only a true upload result triggers a refresh: it is mapped to `Unit` and marshaled
            // to the main thread before invoking `GetProfileCommand`. A false result leaves the
            // profile unchanged.
            UploadPhotoCommand.Where(result => result).Select(cmd => Unit.Default).ObserveOn(RxApp.MainThreadScheduler).InvokeCommand(GetProfileCommand);

            // This handler observes on the main thread. The `GetProfileCommand` and
            // `LogoutCommand` handlers subscribe without a scheduler.
            UploadPhotoCommand.ThrownExceptions.ObserveOn(RxApp.MainThreadScheduler).Subscribe(async ex =>
            {
                ShowingErrors = true;
                if (ex.Message.StartsWith("Token Invalido"))
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("Ha concluido la sesion. Vuela a ingresar.");
                    MessagingCenter.Send<IBaseViewModel, bool>(this, "Logout", false);
                }
                else
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");
                }
                ShowingErrors = false;
            });

            LogoutCommand = ReactiveCommand.CreateFromTask<Unit, bool>( _ => LogoutAsync(), this.WhenAnyValue(x => x.IsBusy, (bool isb) => !isb));

            // For example, while an upload is running, `IsBusy` is true, which disables all three
            // commands until it finishes.
            LogoutCommand.IsExecuting.CombineLatest(GetProfileCommand.IsExecuting, UploadPhotoCommand.IsExecuting, (logout, profile, upload) => logout || profile || upload).ToProperty(this, x => x.IsBusy, out isBusy);

            LogoutCommand.ThrownExceptions.Subscribe(async ex =>
            {
                ShowingErrors = true;
                if (ex.Message.StartsWith("Token Invalido"))
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("Ha concluido la sesion. Vuela a ingresar.");
                    MessagingCenter.Send<IBaseViewModel, bool>(this, "Logout", false);
                }
                else
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "Error", "Aceptar");
                }
                ShowingErrors = false;
            });
        }

        #region GetProfile
        public ReactiveCommand<Unit, CustomerProfile> GetProfileCommand { get; private set; }

        [ObservableAsProperty] public CustomerProfile Profile { get; }

        private async Task<CustomerProfile> GetProfileAsync()
        {
            var result = await ClienteAppProxy.GetProfile(App.Token.AccessToken);

            // A null `Purchases` list counts as zero.
            PurchaseCount = result.Purchases?.Count ?? 0;

            // Assigns a fresh collection first, which raises the `Items` change because the
            // reference differs, then fills it.
            Items = new ObservableCollection<CustomerPurchase>();
            if (result.Purchases != null)
            {
                foreach(var p in result.Purchases )
                {
                    Items.Add(p);
                }
            }

            return result;
        }
        #endregion GetProfile

        #region Logout
        public ReactiveCommand<Unit, bool> LogoutCommand { get; private set; }

        public ObservableCollection<CustomerPurchase> Items
        {
            get => _items ?? (_items = new ObservableCollection<CustomerPurchase>());
            set => this.RaiseAndSetIfChanged(ref _items, value);
        }

        private async Task<bool> LogoutAsync()
        {
            var result = await ClienteAppProxy.Logout(App.Token.AccessToken);

            // A false result returns without sending any message, so the user stays logged in.
            if (result)
                MessagingCenter.Send<IBaseViewModel, bool>(this, "Logout", result);
            return result;
        }
        #endregion Logout

        #region UploadPhoto
        public ReactiveCommand<System.IO.Stream, bool> UploadPhotoCommand { get; private set; }

        /// <summary>
        /// Copies the stream from its current position into memory and sends the bytes. The
        /// caller's stream is read to its end but not disposed here.
        /// </summary>
        private async Task<bool> UploadPhotoAsync(System.IO.Stream photo)
        {
            var result = false;
            using (var ms = new System.IO.MemoryStream())
            {
                photo.CopyTo(ms);
                result = await ClienteAppProxy.CustomerUploadPhoto(App.Token.AccessToken, ms.ToArray());

            }
            return result;
        }
        #endregion UploadPhoto
    }
}
