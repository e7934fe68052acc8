/*
 * Loads one branch by id and lists its manicurists. GetSucursal runs GetSucursalAsync, which
 * fetches the branch through the proxy, rebuilds Items from its Manicuristas and sets ShowNoItems.
 * The command's result is published as Sucursal on the main thread, its execution state feeds
 * IsBusy, and its errors appear in an alert. SucursalData must be set before the command runs,
 * because its id and colour are read there.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Autofac;
using GarbeVex.Mobile.Managers;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Acr.UserDialogs;

namespace MelvoZa.ViewModels
{
    public class SucursalViewModel : BaseViewModel, ISucursalViewModel
    {
        private ISucursalProxy SucursalProxy;
        public SucursalData SucursalData { get; set; }
        public ReactiveCommand<Unit, SucursalManager.Sucursal> GetSucursal { get; }
        readonly ObservableAsPropertyHelper<SucursalManager.Sucursal> sucursal;
        public SucursalManager.Sucursal Sucursal => sucursal.Value;
        ObservableCollection<ManicuristaItem> _items;
        public ObservableCollection<ManicuristaItem> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new ObservableCollection<ManicuristaItem>();
                }
                return _items;
            }
            set => this.RaiseAndSetIfChanged(ref _items, value);
        }

        private bool showNoItems;
        public bool ShowNoItems
        {
            get => showNoItems;
            set => this.RaiseAndSetIfChanged(ref showNoItems, value);
        }
        public SucursalViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory, IPlatformStuffService platformStuffService, SucursalData sucursalData) : base(settingsService, settingsFactory, defaultsFactory)
        {
            SucursalProxy = App.Container.Resolve<ISucursalProxy>();
            // The command cannot start while a run is in progress or an error is showing, which
            // prevents overlapping fetches.
            GetSucursal = ReactiveCommand.CreateFromTask(GetSucursalAsync, this.WhenAnyValue(x => x.IsBusy, x => x.ShowingErrors, (isb, se) => !isb && !se));
            this.GetSucursal.IsExecuting.ToProperty(this, x => x.IsBusy, out isBusy);
            // Sucursal holds default until the first successful run.
            sucursal = GetSucursal.ToProperty(this, x => x.Sucursal, initialValue: default, scheduler: RxApp.MainThreadScheduler);
            GetSucursal.ThrownExceptions.Subscribe(async ex =>
            {
                ShowingErrors = true;
                Console.WriteLine(ex.Message);
                UserDialogs.Instance.Alert(ex.Message, "Error", "Aceptar");

                ShowingErrors = false;
                return;
            });
            Title = "Sucursal";
            Greeting = "Sucursal";
            this.SucursalData = sucursalData;
        }
        public async Task<SucursalManager.Sucursal> GetSucursalAsync()
        {
            SucursalManager.Sucursal data = await this.SucursalProxy.GetSucursal(this.SucursalData.SucursalId);
            // Items changes only after the fetch returns; each run clears and rebuilds the list,
            // and every row gets the branch's ColorSource.
            _items = _items ?? new ObservableCollection<ManicuristaItem>();
            _items.Clear();
            foreach (SucursalManager.Manicurista man in data.Manicuristas)
            {
                // Horas and Minutos are formatted separately from Tiempo using the hh and mm
                // format strings.
                _items.Add(new ManicuristaItem() { Id = man.Id, SessionManicuristaId = man.SessionManicuristaId, Name = man.Nombre, Horas = man.Tiempo.ToString("hh"), Minutos = man.Tiempo.ToString("mm"), Url = man.PhotoUrl, IsBusy = man.IsBusy, ColorSource = this.SucursalData.ColorSource });
            }
            // True only when the branch returned no manicurists.
            ShowNoItems = _items.Count <= 0;
            return data;
        }
    }
}
