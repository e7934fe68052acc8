/*
 * Loads timing records for three branches from a proxy and exposes them for binding. GetTiempos
 * runs GetTiemposAsync and publishes the result as Tiempos on the main thread. Its IsExecuting
 * stream drives the shared IsBusy flag. The command is disabled while IsBusy or ShowingErrors is
 * true, so it cannot overlap itself or run during error handling. GetTiemposAsync also picks three
 * records out of the list by Nombre and stores them in Paseo, Vicente and Raza. The constructor
 * sets fixed address lines once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Autofac;
using MelvoZa.Interfaces;
using GarbeVex.Mobile.Managers;
using ReactiveUI;
using Xamarin.Forms;
using GarbeVex.Mobile.Managers.SucursalManager;

namespace MelvoZa.ViewModels
{
    public class HomeViewModel : BaseViewModel, IHomeViewModel
    {
        /// <summary>
        /// Resolved from the application container in the constructor rather than passed in as a
        /// parameter.
        /// </summary>
        private ISucursalProxy SucursalProxy;
        public ReactiveCommand<Unit, List<SucursalTime>> GetTiempos { get; }
        /// <summary>
        /// Backs Tiempos and holds the last list returned by GetTiempos, so Tiempos reads null
        /// until the first run succeeds.
        /// </summary>
        private readonly ObservableAsPropertyHelper<List<SucursalTime>> tiempos;
        public List<SucursalTime> Tiempos => tiempos.Value;

        public HomeViewModel(ISettingsService settingsService,
                             ISettingsFactory settingsFactory,
                             IDefaultsFactory defaultsFactory,
                             IPlatformStuffService platformStuffService) : base(settingsService, settingsFactory, defaultsFactory)
        {
            // App.Container is read here, so the container must already be built when this view
            // model is constructed.
            SucursalProxy = App.Container.Resolve<ISucursalProxy>();

            // The command can execute only when IsBusy and ShowingErrors are both false. IsBusy
            // follows IsExecuting below, so a second invocation is refused while the first is
            // still running.
            GetTiempos = ReactiveCommand.CreateFromTask(GetTiemposAsync, this.WhenAnyValue(
                x => x.IsBusy,
                x => x.ShowingErrors,
                (isb, se) => !isb && !se));
            // The out argument ties the base class's isBusy helper to this command, so IsBusy
            // reports whether GetTiempos is running.
            GetTiempos.IsExecuting.ToProperty(this, x => x.IsBusy, out isBusy);
            // RxApp.MainThreadScheduler makes the Tiempos change notification arrive on the UI
            // thread, where bindings read it.
            tiempos = GetTiempos.ToProperty(this, x => x.Tiempos, scheduler: RxApp.MainThreadScheduler);

            // Exceptions from GetTiemposAsync arrive here instead of ending the command, including
            // a proxy failure or a missing branch name. The message is written to the console and
            // shown in an alert. ShowingErrors is raised around that alert.
            GetTiempos.ThrownExceptions.Subscribe(async ex =>
            {
                ShowingErrors = true;
                Console.WriteLine(ex.Message);
                UserDialogs.Instance.Alert(ex.Message, "Error", "Aceptar");
                ShowingErrors = false;
            });
            Title = "Inicio";
            PaseoAddress = "Av. Principal 100 L-1,";
            PaseoAddress2 = "Col. Centro, C.P. 00001, Ciudad Ejemplo";
            VicenteAddress = "Av. Secundaria 200 Col. Norte,";
            VicenteAddress2 = "C.P. 00002, Ciudad Ejemplo";
            RazaAddress = "Av. Tercera 300 Col. Sur";
            RazaAddress2 = "C.P. 00003, Ciudad Ejemplo";
        }
        /// <summary>
        /// Fetches all records, then assigns Vicente, Raza and Paseo in that order. First throws
        /// InvalidOperationException when a name is absent, and no list is published. For example,
        /// if the Raza name is missing, Vicente already holds its new record while Raza and Paseo
        /// keep their old values.
        /// </summary>
        public async Task<List<SucursalTime>> GetTiemposAsync()
        {
            List<SucursalTime> sucursalTimes = await SucursalProxy.GetSucursalesTime();

            Vicente = sucursalTimes.First(st => st.Nombre == "MileNex Bar - Suc. Vicente");
            Raza = sucursalTimes.First(st => st.Nombre == "MileNex Bar - Suc. Raza");
            Paseo = sucursalTimes.First(st => st.Nombre == "MileNex Bar");
            return sucursalTimes;
        }
        /// <summary>
        /// Holds the record whose Nombre equals the name without a branch suffix, and stays null
        /// until GetTiemposAsync reaches that assignment.
        /// </summary>
        public SucursalManager.SucursalTime Paseo
        {
            get => paseo;
            set => this.RaiseAndSetIfChanged(ref paseo, value);
        }
        /// <summary>
        /// Backing fields change only through the setters, so RaiseAndSetIfChanged raises
        /// PropertyChanged only when the new value differs from the stored one.
        /// </summary>
        SucursalManager.SucursalTime paseo;
        public SucursalManager.SucursalTime Vicente
        {
            get => vicente;
            set => this.RaiseAndSetIfChanged(ref vicente, value);
        }
        SucursalManager.SucursalTime vicente;
        public SucursalManager.SucursalTime Raza
        {
            get => raza;
            set => this.RaiseAndSetIfChanged(ref raza, value);
        }
        SucursalManager.SucursalTime raza;
        /// <summary>
        /// Each address string is a notifying property. The constructor fills the two lines per
        /// branch, and the view can bind to each line separately.
        /// </summary>
        public string PaseoAddress
        {
            get => paseoAddress;
            set => this.RaiseAndSetIfChanged(ref paseoAddress, value);
        }
        string paseoAddress;
        public string PaseoAddress2
        {
            get => paseoAddress2;
            set => this.RaiseAndSetIfChanged(ref paseoAddress2, value);
        }
        string paseoAddress2;
        public string PaseoHora
        {
            get => paseoHora;
            set => this.RaiseAndSetIfChanged(ref paseoHora, value);
        }
        string paseoHora;
        public string PaseoMinuto
        {
            get => paseoMinuto;
            set => this.RaiseAndSetIfChanged(ref paseoMinuto, value);
        }
        string paseoMinuto;
        public string VicenteAddress
        {
            get => vicenteAddress;
            set => this.RaiseAndSetIfChanged(ref vicenteAddress, value);
        }
        string vicenteAddress;
        public string VicenteAddress2
        {
            get => vicenteAddress2;
            set => this.RaiseAndSetIfChanged(ref vicenteAddress2, value);
        }
        string vicenteAddress2;
        public string VicenteHora
        {
            get => vicenteHora;
            set => this.RaiseAndSetIfChanged(ref vicenteHora, value);
        }
        string vicenteHora;
        public string VicenteMinuto
        {
            get => vicenteMinuto;
            set => this.RaiseAndSetIfChanged(ref vicenteMinuto, value);
        }
        string vicenteMinuto;
        public string RazaAddress
        {
            get => razaAddress;
            set => this.RaiseAndSetIfChanged(ref razaAddress, value);
        }
        string razaAddress;
        public string RazaAddress2
        {
            get => razaAddress2;
            set => this.RaiseAndSetIfChanged(ref razaAddress2, value);
        }
        string razaAddress2;
        public string RazaHora
        {
            get => razaHora;
            set => this.RaiseAndSetIfChanged(ref razaHora, value);
        }
        string razaHora;
        public string RazaMinuto
        {
            get => razaMinuto;
            set => this.RaiseAndSetIfChanged(ref razaMinuto, value);
        }
        string razaMinuto;
    }
}
