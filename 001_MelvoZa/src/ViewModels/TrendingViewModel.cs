/*
 * Loads trending designs from the resolved ITrendingProxy through a ReactiveCommand. It exposes
 * the results two ways: the command's result as Trendings, and a copy as TrendingItem objects in
 * Items. The command can run only while the view model is neither busy nor showing an error, and
 * its running state drives IsBusy. Any exception it throws is shown as an alert with Spanish
 * button text.
 */
using System;
using GarbeVex.Mobile.Managers;
using System.Collections.Generic;
using ReactiveUI;
using System.Threading.Tasks;
using MelvoZa.Interfaces;
using System.Reactive;
using Acr.UserDialogs;
using MelvoZa.Models;
using System.Collections.ObjectModel;
using Autofac;

namespace MelvoZa.ViewModels
{
    public class TrendingViewModel : BaseViewModel, ITrendingViewModel
    {
        private ITrendingProxy TrendingProxy; 

        readonly ObservableAsPropertyHelper<List<TrendingManager.TrendingItemDto>>
            trends;


        public ReactiveCommand<Unit, List<TrendingManager.TrendingItemDto>> GetTrendings { get; }

        public List<TrendingManager.TrendingItemDto> Trendings => trends.Value;
        public TrendingViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory,
            IDefaultsFactory defaultsFactory, IPlatformStuffService platformStuffService) : base(settingsService, settingsFactory, defaultsFactory)
        {


            TrendingProxy = App.Container.Resolve<ITrendingProxy>();

            // The canExecute stream is true only when IsBusy and ShowingErrors are both false, so
            // a second tap while a load runs does nothing.
            GetTrendings = ReactiveCommand.CreateFromTask(() => GetTrendingsAsync(),
                       this.WhenAnyValue(x => x.IsBusy, x => x.ShowingErrors, (isb,se) => { return !isb && !se; } ));

            // IsBusy follows IsExecuting, which is what blocks re-entry through the canExecute
            // above.
            GetTrendings.IsExecuting.ToProperty(this, x => x.IsBusy, out isBusy);

            // Each successful result replaces Trendings on the main thread, while a failed run
            // leaves the previous list in place.
            trends = GetTrendings.ToProperty(this, nameof(Trendings), scheduler: RxApp.MainThreadScheduler);

            // Subscribing to ThrownExceptions keeps a failure out of ReactiveUI's default handler,
            // which would rethrow it.
            GetTrendings.ThrownExceptions.Subscribe(async ex => {

                ShowingErrors = true;
                Console.WriteLine(ex.Message);
                UserDialogs.Instance.Alert(ex.Message,"Error","Aceptar");
                ShowingErrors = false;

            });

            Title = "Trending";
            Greeting = "Trending";
        }

        /// <summary>
        /// Rebuilds Items in place by clearing and refilling it, so bound views get
        /// collection-change events on the same instance. Each copy uses Comentarios as both Name
        /// and Comentarios. The proxy's list is returned unchanged and becomes Trendings.
        /// </summary>
        public async Task<List<TrendingManager.TrendingItemDto>> GetTrendingsAsync()
        {
            var trends = await TrendingProxy.GetTrendings();

            _items = _items ?? new ObservableCollection<TrendingItem>();
            _items.Clear();

            foreach (var item in trends)
            {
                _items.Add(new TrendingItem() { Url = item.Url, Name = item.Comentarios, Comentarios = item.Comentarios, Last = item.Last });
            }


            return trends;
        }

        ObservableCollection<TrendingItem> _items;

        /// <summary>
        /// The getter creates the collection on first read, so bindings never see null. The setter
        /// raises PropertyChanged only for a different instance.
        /// </summary>
        public ObservableCollection<TrendingItem> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new ObservableCollection<TrendingItem>();
                }
                return _items;
            }
            set
            {
                this.RaiseAndSetIfChanged(ref _items, value);
            }
        }

        /// <summary>
        /// Fills Items with nine fixed sample entries, cycling three names.
        /// </summary>
        void SetItems() {
            var textColor = defaultsFactory.GetSideMenuTextColor();
            _items = _items ?? new ObservableCollection<TrendingItem>();
            _items.Clear();
            _items.Add(new TrendingItem() { Name = "1.png", Url = "http://203.0.113.10/images/1.png"});
            _items.Add(new TrendingItem() { Name = "2.png", Url = "http://203.0.113.10/images/2.png"});
            _items.Add(new TrendingItem() { Name = "3.png", Url = "http://203.0.113.10/images/3.png"});
            _items.Add(new TrendingItem() { Name = "1.png", Url = "http://203.0.113.10/images/4.png" });
            _items.Add(new TrendingItem() { Name = "2.png", Url = "http://203.0.113.10/images/5.png" });
            _items.Add(new TrendingItem() { Name = "3.png", Url = "http://203.0.113.10/images/6.png" });
            _items.Add(new TrendingItem() { Name = "1.png", Url = "http://203.0.113.10/images/7.png" });
            _items.Add(new TrendingItem() { Name = "2.png", Url = "http://203.0.113.10/images/8.png" });
            _items.Add(new TrendingItem() { Name = "3.png", Url = "http://203.0.113.10/images/9.png" });
        }
    }
}
