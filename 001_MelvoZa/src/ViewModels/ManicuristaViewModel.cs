/*
 * Shows one profile fetched by id and session id, and refreshes it on a timer while the view is
 * active. GetManicurista wraps GetManicuristaAsync: its result backs Manicurista on the main
 * thread, its IsExecuting drives IsBusy, and it is disabled while busy or showing an error. Each
 * fetch raises CalcListViewHeigth with the number of portfolio entries. The constructor stores the
 * given item and branch name, and each fetch reads the item's Id and SessionManicuristaId.
 */
using Acr.UserDialogs;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using GarbeVex.Mobile.Managers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Autofac;
using Syncfusion.XForms.Buttons;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using GarbeVex.Mobile.Managers.SucursalManager;

namespace MelvoZa.ViewModels
{
    public class ManicuristaViewModel : BaseViewModel, IManicuristaViewModel, IActivatableViewModel
    {
        /// <summary>
        /// Lets WhenActivated below start the refresh timer when the view activates and dispose of
        /// it when the view deactivates.
        /// </summary>
        public ViewModelActivator Activator { get; } = new ViewModelActivator();

        private IManicuristaProxy ManicuristaProxy;


        public delegate void CalcListViewHeigthHandler(object sender, int itemsCount);
        /// <summary>
        /// Raised from GetManicuristaAsync before the profile is returned. It fires on whatever
        /// thread the awaited call resumes on, since nothing moves it to the main thread.
        /// </summary>
        public event CalcListViewHeigthHandler CalcListViewHeigth;

        public ReactiveCommand<Unit, ManicuristaManager.PerfilManicurista> GetManicurista { get; }
        private readonly ObservableAsPropertyHelper<ManicuristaManager.PerfilManicurista> manicurista;
        public ManicuristaManager.PerfilManicurista Manicurista => manicurista.Value;





        public ManicuristaViewModel(ISettingsService settingsService,
                                 ISettingsFactory settingsFactory,
                                 IDefaultsFactory defaultsFactory,
                                 IPlatformStuffService platformStuffService,
                                 ManicuristaItem manicuristaItem,
                                 string sucursal) : base(settingsService, settingsFactory, defaultsFactory)
        {
            ManicuristaProxy = App.Container.Resolve<IManicuristaProxy>();
            GetManicurista = ReactiveCommand.CreateFromTask(GetManicuristaAsync, this.WhenAnyValue(
                x => x.IsBusy,
                x => x.ShowingErrors,
                (isb, se) => !isb && !se));

            // Binding IsBusy to IsExecuting also feeds the can-execute check above, so fetches
            // never overlap.
            GetManicurista.IsExecuting.ToProperty(this, x => x.IsBusy, out isBusy);
            manicurista = GetManicurista.ToProperty(this, x => x.Manicurista, scheduler: RxApp.MainThreadScheduler);
            
            GetManicurista.ThrownExceptions.Subscribe(async ex =>
            {
                ShowingErrors = true;
                Console.WriteLine(ex.Message);
                UserDialogs.Instance.Alert(ex.Message, "Error", "Aceptar");
                ShowingErrors = false;
            });
            //Timer, while the page is on screen
            var refreshInterval = TimeSpan.FromSeconds(30);
            // Timer(interval, interval) first fires 30 seconds after activation and then every 30
            // seconds, so no fetch starts here at once. InvokeCommand checks CanExecute, so a tick
            // that lands while a fetch runs or an error shows is dropped rather than queued.
            // DisposeWith stops the timer on deactivation.
            this.WhenActivated(disposables => Observable.Timer(refreshInterval, refreshInterval).Select((time) =>
            {
                return Unit.Default;
            }).ObserveOn(RxApp.MainThreadScheduler).InvokeCommand(this, x => x.GetManicurista).DisposeWith(disposables));



            // Assigned after the command is built, which works because the command reads it only
            // when it later executes.
            CurrentManicurista = manicuristaItem;
            Sucursal = sucursal;

            Title = "Manicurista";
            Greeting = "Manicurista";


        }

        /// <summary>
        /// CurrentManicurista and the returned profile's Portafolio must be non-null. Otherwise the
        /// NullReferenceException goes to ThrownExceptions and the alert. For example, a portfolio
        /// with 4 entries raises CalcListViewHeigth with 4.
        /// </summary>
        public async Task<ManicuristaManager.PerfilManicurista> GetManicuristaAsync()
        {
           
            var perfil = await ManicuristaProxy.GetManicurista(CurrentManicurista.Id, CurrentManicurista.SessionManicuristaId);
            CalcListViewHeigth?.Invoke(this, perfil.Portafolio.Count);
            return perfil;
        }
        public ManicuristaItem CurrentManicurista
        {
            get => currentManicurista;
            set => this.RaiseAndSetIfChanged(ref currentManicurista, value);
        }
        ManicuristaItem currentManicurista;

        public string Sucursal
        {
            get => sucursal;
            set => this.RaiseAndSetIfChanged(ref sucursal, value);
        }
        string sucursal;
    }
}
