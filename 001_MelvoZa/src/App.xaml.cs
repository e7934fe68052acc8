/*
 * Builds the Autofac container, loads persisted settings through the settings service into the
 * settings factory, and restores a saved session from secure storage before it chooses the first
 * page. After that, MessagingCenter messages drive navigation. A login message stores the token
 * and shows the master page, a logout message clears the stored credentials and reloads the master
 * page, and a terms-agreed message from the help page shows the master page. The constructor order
 * matters: the container must exist before any Resolve, and the settings must be saved into the
 * factory before GetSettings is read. The static Token and loggedIn hold the session state for the
 * whole app.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using Autofac.Builder;
using MelvoZa.Converters;
using MelvoZa.Factories;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using MelvoZa.Repositories;
using MelvoZa.Services;
using MelvoZa.Styles;
using MelvoZa.ViewModels;
using MelvoZa.Views;
using GarbeVex.Mobile.Managers;
using ReactiveUI.XamForms;
using Splat;
using Syncfusion.Licensing;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MelvoZa
{

    public partial class App : Application
    {
        /// <summary>
        /// Replaced on every loadMainPage call, because IMasterPage is registered without
        /// SingleInstance and each Resolve builds a new instance.
        /// </summary>
        private MasterDetailPage masterPage;

        /// <summary>
        /// Assigned inside InitializeSettings and null until that method has run.
        /// </summary>
        private ISettingsFactory _settingsFactory;
        private ISettingsService _settingsService;
        private IDefaultsFactory defaultsFactory;

        public static string Version { get; set; }
        /// <summary>
        /// Set true by RestoreToken when a stored access token exists and by the login handler, and
        /// set false by the logout handler.
        /// </summary>
        public static bool loggedIn { get; set; }
        public static double EsloganH { get; set; }
        public static double EsloganW { get; set; }

        /// <summary>
        /// Null when no access token was stored or when restoring it threw.
        /// </summary>
        public static ClienteAppService.SecurityTokenCustomer Token { get; set; }
        public static int ScreenHeight { get; set; }
        public static int ScreenWidth { get; set; }
        public static int MenuWidth { get; set; }

        /// <summary>
        /// Snapshot taken from the settings factory right after InitializeSettings; the terms check
        /// in the constructor reads it.
        /// </summary>
        Settings settings;
        /// <summary>
        /// Built once by SetupIOC; every Resolve in this class depends on that having happened
        /// first.
        /// </summary>
        public static IContainer Container { get; set; }

        public App()
        {
            SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
            InitializeComponent();

            // Must run before any Resolve, including the one on the next line and those inside
            // InitializeSettings.
            SetupIOC();
            this.defaultsFactory = Container.Resolve<IDefaultsFactory>();

            // Blocks the constructor until the settings are loaded, so both settings fields are
            // set before the next line reads them. Task.Run puts the async work on a thread-pool
            // thread, so its continuations do not need the blocked calling thread.
            Task.Run(async () => { await InitializeSettings(); }).Wait();

            // Returns the object that InitializeSettings just stored with SaveSettings.
            this.settings = _settingsFactory.GetSettings();

            //Restore session
            Token = RestoreToken();

            //Navigate.
            MessagingCenter.Subscribe<ILoginViewModel, ClienteAppService.SecurityTokenCustomer>(this, "LoginStatus", (sender, args) =>
            {
                // The token carried by the message becomes the shared session, and the page switch
                // does not wait for the credentials to be written.
                try
                {
                    Token = args;
                    // Fire-and-forget: exceptions from these storage writes surface on the
                    // discarded task and do not reach the catch below. PhotoUrl is written only
                    // when it is non-empty.
                    _ = Task.Run(async () =>
                    {
                        await SecureStorage.SetAsync("AccessToken", Token.AccessToken);
                        await SecureStorage.SetAsync("Fullname", Token.Fullname);
                        if (!string.IsNullOrEmpty(Token.PhotoUrl))
                            await SecureStorage.SetAsync("PhotoUrl", Token.PhotoUrl);
                    });
                    loggedIn = true;
                    loadMainPage();
                    // Sent only after the new master page has been set as MainPage.
                    MessagingCenter.Send<App>(this, "ShowProfile");
                }
                catch(Exception ex)
                {
                    // Exceptions from loadMainPage, which rethrows resolve errors, land here and
                    // show a toast instead of propagating.
                    this.ShowToast(new Plugin.Toasts.NotificationOptions
                    {
                        Title = "Oops!",
                        Description = "Error al iniciar sesion!",
                        IsClickable = true,
                        ClearFromHistory = true,
                    });
                }
            });

            // Removing all three keys means RestoreToken finds no access token on the next start,
            // so that start begins logged out.
            MessagingCenter.Subscribe<IBaseViewModel,bool>(this, "Logout", (sender,args) =>
            {
                try
                {
                    loggedIn = false;
                    Xamarin.Essentials.SecureStorage.Remove("AccessToken");
                    Xamarin.Essentials.SecureStorage.Remove("Fullname");
                    Xamarin.Essentials.SecureStorage.Remove("PhotoUrl");
                    loadMainPage();
                }
                catch(Exception ex)
                {

                }
                });

            // The help page is only shown when loadTermsPage ran, so this message arrives only
            // from the terms flow.
            MessagingCenter.Subscribe<IHelpPage>(this, "mTermsAgreed", (sender) =>
            {
                loadMainPage();
            });

            // When terms are enabled, an empty AgreedToTermsDate means the user has not agreed
            // yet, so the help page is shown first.
            if (this.defaultsFactory.GetIsTermsPageEnabled())
            {
                if(string.IsNullOrEmpty(settings.AgreedToTermsDate))
                    loadTermsPage();
                else
                    this.ContinueWithoutTerms();

            }
            else
            {
                // When terms are disabled, any stored agreement date is blanked and persisted, so
                // enabling terms later asks for agreement again.
                if (!string.IsNullOrEmpty(settings.AgreedToTermsDate))
                {
                    settings.AgreedToTermsDate = "";
                    _settingsService.CreateSetting(settings);
                }

                this.ContinueWithoutTerms();
            }
        }

        private void loadTermsPage()
        {
            // The as cast yields null if the resolved type is not a Page.
            this.MainPage = Container.Resolve<IHelpPage>() as Page;
        }

        private void loadMainPage()
        {
            // Each call resolves a fresh master page along with its constructor dependencies.
            try
            {
                this.masterPage = Container.Resolve<IMasterPage>() as MasterDetailPage;
                this.MainPage = masterPage;
            }
            catch(Exception ex)
            {
                // A bare throw keeps the original stack trace; the login handler catches it.
                throw;
            }

        }

        /// <summary>
        /// Same result as loadMainPage; reached when no terms agreement is needed.
        /// </summary>
        private void ContinueWithoutTerms() 
        {
            this.loadMainPage();
        }

        /// <summary>
        /// The method is async void, so callers cannot await the toast. It does nothing when no
        /// IToastNotificator is registered with DependencyService.
        /// </summary>
        private async void ShowToast(Plugin.Toasts.INotificationOptions options)
        {
            var notificator = DependencyService.Get<Plugin.Toasts.IToastNotificator>();
            if (notificator != null)
                await notificator.Notify(options);
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }

        async Task InitializeSettings() 
        {

            // Setup default settings table in database, if not already created
            _settingsService = Container.Resolve<ISettingsService>();
            // Creates the settings table when it is missing, so the GetSettings call below has
            // something to read.
            await _settingsService.CheckSettings();

            // Get settings
            ISettings settings = await _settingsService.GetSettings();

            // Save Settings in Global Settings Factory
            _settingsFactory = Container.Resolve<ISettingsFactory>();

            // The cast to the concrete Settings throws InvalidCastException if the service returns
            // another ISettings implementation.
            _settingsFactory.SaveSettings((Settings)settings);
        }

        // Resolve Dependencies of Dependency Inversion
        void SetupIOC() 
        {
            // Only the three settings and defaults types are singletons, so the factory filled in
            // InitializeSettings is the same one read later. Every other registration gives a new
            // instance per Resolve.
            try
            {
                var builder = new ContainerBuilder();

                // AutoActivate makes Autofac create the service as soon as the container is built.
                builder.RegisterType<SettingsService>().As<ISettingsService>().SingleInstance().AutoActivate();
                builder.RegisterType<SettingsFactory>().As<ISettingsFactory>().SingleInstance();
                builder.RegisterType<DefaultsFactory>().As<IDefaultsFactory>().SingleInstance();

                // Platform Stuff - Maintained in Single place
                builder.RegisterType<PlatformStuffService>().As<IPlatformStuffService>();

                // Register Datasource for intereacting with db
                builder.RegisterType<SQLiteRepository>().As<ISQLiteRepository>();

                // Converters
                builder.RegisterType<SvgImageSourceConverterForReactive>().As<ISvgImageSourceConverterForReactive>();


                // Each page is paired with its view model interface, so Autofac can supply the
                // view model when it constructs the page.
                builder.RegisterType<MasterPage>().As<IMasterPage>();
                builder.RegisterType<MasterViewModel>().As<IMasterViewModel>();
                // Login
                builder.RegisterType<LoginPage>().As<ILoginPage>();
                builder.RegisterType<LoginViewModel>().As<ILoginViewModel>();

                // HomePage
                builder.RegisterType<HomePage>().As<IHomePage>();
                builder.RegisterType<HomeViewModel>().As<IHomeViewModel>();

                // Menu
                builder.RegisterType<MenuViewModel>().As<IMenuViewModel>();

                //AboutPage
                builder.RegisterType<AboutPage>().As<IAboutPage>();
                builder.RegisterType<AboutViewModel>().As<IAboutViewModel>();

                //SucursalPage
                builder.RegisterType<SucursalPage>().As<ISucursalPage>();
                builder.RegisterType<SucursalViewModel>().As<ISucursalViewModel>();

                //ManicuristaPage
                builder.RegisterType<ManicuristaPage>().As<IManicuristaPage>();
                builder.RegisterType<ManicuristaViewModel>().As<IManicuristaViewModel>();

                //TrendingPage
                builder.RegisterType<TrendingPage>().As<ITrendingPage>();
                builder.RegisterType<TrendingViewModel>().As<ITrendingViewModel>();

                //ServiciosPage
                builder.RegisterType<ServiciosPage>().As<IServiciosPage>();
                builder.RegisterType<ServiciosViewModel>().As<IServiciosViewModel>();

                //FullImagePage
                builder.RegisterType<FullImagePage>().As<IFullImagePage>();
                builder.RegisterType<FullImageViewModel>().As<IFullImageViewModel>();

                //HelpPage
                builder.RegisterType<HelpPage>().As<IHelpPage>();
                builder.RegisterType<HelpViewModel>().As<IHelpViewModel>();

                //RegisterPage
                builder.RegisterType<RegisterPage>().As<IRegisterPage>();
                builder.RegisterType<RegisterViewModel>().As<IRegisterViewModel>();

                //RecoveryPage
                builder.RegisterType<RecoveryPage>().As<IRecoveryPage>();
                builder.RegisterType<RecoveryViewModel>().As<IRecoveryViewModel>();

                //ChangePasswordPage
                builder.RegisterType<ChangePasswordPage>().As<IChangePasswordPage>();
                builder.RegisterType<ChangePasswordViewModel>().As<IChangePasswordViewModel>();

                //ProfilePage
                builder.RegisterType<ProfilePage>().As<IProfilePage>();
                builder.RegisterType<ProfileViewModel>().As<IProfileViewModel>();

                //ImageEditorPage
                builder.RegisterType<ImageEditorPage>().As<IImageEditorPage>();
                builder.RegisterType<ImageEditorViewModel>().As<IImageEditorViewModel>();

                // PurchaseDetail
                builder.RegisterType<PurchaseDetailPage>().As<IPurchaseDetailPage>();
                builder.RegisterType<PurchaseDetailViewModel>().As<IPurchaseDetailViewModel>();

                // Managers
                builder.RegisterType<ClienteAppProxy>().As<IClienteAppProxy>();
                builder.RegisterType<ClienteProxy>().As<IClienteProxy>();
                builder.RegisterType<SucursalProxy>().As<ISucursalProxy>();
                builder.RegisterType<ManicuristaProxy>().As<IManicuristaProxy>();
                builder.RegisterType<TrendingProxy>().As<ITrendingProxy>();

                // ContainerBuildOptions.None builds the container with default behaviour.
                Container = builder.Build(ContainerBuildOptions.None);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the session from secure storage, blocking on each read through Result.
        /// </summary>
        private ClienteAppService.SecurityTokenCustomer RestoreToken()
        {
            try
            {
                ClienteAppService.SecurityTokenCustomer securityToken = null;

                string token = SecureStorage.GetAsync("AccessToken").Result;

                // A session is restored only when AccessToken is non-empty. Fullname and PhotoUrl
                // may still come back null, since PhotoUrl is stored only when present.
                if (!string.IsNullOrEmpty(token))
                {
                    securityToken = new ClienteAppService.SecurityTokenCustomer();
                    securityToken.AccessToken = token;
                    securityToken.Fullname = SecureStorage.GetAsync("Fullname").Result;
                    securityToken.PhotoUrl = SecureStorage.GetAsync("PhotoUrl").Result;
                    loggedIn = true;
                }

                return securityToken;
            }
            catch(Exception ex)
            {
                // Any storage exception yields no session and leaves loggedIn unchanged.
                return null;
            }
        }
    }
}
