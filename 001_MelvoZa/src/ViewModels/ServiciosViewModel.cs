/*
 * Supplies a fixed price list of nail services for display. The constructor fills an observable
 * collection with eighteen hard-coded ProductItem entries, each with a name, description, price,
 * category, observations and background colour. Items exposes that collection and creates an empty
 * one if it is read while null; replacing the collection through its setter raises a
 * property-change notification. Nothing is loaded from outside, so every construction produces the
 * same list.
 */
using System.Collections.ObjectModel;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using ReactiveUI;
using Xamarin.Forms;

namespace MelvoZa.ViewModels
{
    public class ServiciosViewModel : BaseViewModel, IServiciosViewModel
    {
        /// <summary>
        /// Backing field shared by the Items getter and SetItems; each of them creates an empty
        /// collection when it is null.
        /// </summary>
        ObservableCollection<ProductItem> _items;
        public ObservableCollection<ProductItem> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new ObservableCollection<ProductItem>();
                }
                return _items;
            }
            // Assigning a new collection tells bindings that the collection was swapped; adds and
            // removals inside the current collection are reported by ObservableCollection itself.
            set => this.RaiseAndSetIfChanged(ref _items, value);
        }
        public ServiciosViewModel(ISettingsService settingsService, ISettingsFactory settingsFactory, IDefaultsFactory defaultsFactory, IPlatformStuffService platformStuffService) : base(settingsService, settingsFactory, defaultsFactory)
        {
            Title = "Servicios y precios";
            Greeting = "Servicios y precios";
            this.SetItems();
        }

        /// <summary>
        /// Rebuilds the list in place, so calling it again clears and reloads the same entries
        /// instead of appending duplicates.
        /// </summary>
        private void SetItems()
        {
            // Writes the field directly, so no property-change notification for Items fires here;
            // on the first call, from the constructor, this creates the collection.
            _items = _items ?? new ObservableCollection<ProductItem>();           
            
            _items.Clear();
            // All entries in one Category share the same BackgroundColor hex value, so each
            // category shows in one colour. The eighteen rows fall into six categories: POLY GEL
            // has six, REMOCIÓN five and TRATAMIENTOS three.
            _items.Add(new ProductItem { Name = "Uñas acrílicas", Description = "NATURALES Y FRENCH", Price = 250, Category = "ACRÍLICAS", Observations = "INCLUYE BRILLO DE GEL", BackgroundColor = Color.FromHex("#B5B3DA") });
            _items.Add(new ProductItem { Name = "Baño de acrílico", Description = "INCLUYE BRILLO DE GEL", Price = 150, Category = "BAÑO DE ACRÍLICO", Observations = "", BackgroundColor = Color.FromHex("#F9A586")});
            _items.Add(new ProductItem { Name = "Baño de acrílico con extension", Description = "INCLUYE BRILLO DE GEL", Price = 200, Category = "BAÑO DE ACRÍLICO", Observations = "", BackgroundColor = Color.FromHex("#F9A586")});
            _items.Add(new ProductItem { Name = "Gel Sencillo", Description = "UN SOLO COLOR", Price = 100, Category = "GEL", Observations = "", BackgroundColor = Color.FromHex("#FEDCE0")});
            _items.Add(new ProductItem { Name = "Poly gel", Description = "CRISTALINO", Price = 200, Category = "POLY GEL", Observations = "", BackgroundColor = Color.FromHex("#F8F48F")});
            _items.Add(new ProductItem { Name = "Poly gel de color", Description = "", Price = 220, Category = "POLY GEL", Observations = "", BackgroundColor = Color.FromHex("#F8F48F")});
            _items.Add(new ProductItem { Name = "Poly gel en uña del #1 - #3", Description = "CRISTALINO", Price = 250, Category = "POLY GEL", Observations = "", BackgroundColor = Color.FromHex("#F8F48F")});
            _items.Add(new ProductItem { Name = "Poly gel en uña del #1 - #3 de color", Description = "", Price = 300, Category = "POLY GEL", Observations = "", BackgroundColor = Color.FromHex("#F8F48F")});
            _items.Add(new ProductItem { Name = "Relleno de poly gel", Description = "CRISTALINO", Price = 120, Category = "POLY GEL", Observations = "", BackgroundColor = Color.FromHex("#F8F48F")});
            _items.Add(new ProductItem { Name = "Relleno de poly gel de color", Description = "", Price = 120, Category = "POLY GEL", Observations = "", BackgroundColor = Color.FromHex("#F8F48F")});
            // Two rows are both named Remoción and differ only in Description and Price (50 versus
            // 100), so Name alone does not identify an entry.
            _items.Add(new ProductItem { Name = "Remoción", Description = "GEL - SERVICIO", Price = 50, Category = "REMOCIÓN", Observations = "", BackgroundColor = Color.FromHex("#A9DDD0")});
            _items.Add(new ProductItem { Name = "Remoción", Description = "ACRÍLICO - SERVICIO", Price = 100, Category = "REMOCIÓN", Observations = "", BackgroundColor = Color.FromHex("#A9DDD0")});
            _items.Add(new ProductItem { Name = "Sólo remoción", Description = "ACRÍLICO GEL", Price = 100, Category = "REMOCIÓN", Observations = "", BackgroundColor = Color.FromHex("#A9DDD0")});
            _items.Add(new ProductItem { Name = "Remoción relleno y gel sencillo", Description = "", Price = 270, Category = "REMOCIÓN", Observations = "", BackgroundColor = Color.FromHex("#A9DDD0")});
            _items.Add(new ProductItem { Name = "Remoción relleno y gel sencillo + rebajar uña", Description = "", Price = 300, Category = "REMOCIÓN", Observations = "", BackgroundColor = Color.FromHex("#A9DDD0")});
            _items.Add(new ProductItem { Name = "Baño de calcio", Description = "", Price = 180, Category = "TRATAMIENTOS", Observations = "", BackgroundColor = Color.FromHex("#A6C7EA")});
            _items.Add(new ProductItem { Name = "Manicura SPA", Description = "INCLUYE ESMALTE NORMAL", Price = 200, Category = "TRATAMIENTOS", Observations = "", BackgroundColor = Color.FromHex("#A6C7EA")});
            _items.Add(new ProductItem { Name = "Pedicura SPA", Description = "INCLUYE ESMALTE NORMAL", Price = 300, Category = "TRATAMIENTOS", Observations = "", BackgroundColor = Color.FromHex("#A6C7EA")});

        }
    }
}
