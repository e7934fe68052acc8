/*
 * Builds the fixed list of side-menu entries once, when the view model is constructed. The first
 * entry is home. The second depends on `App.loggedIn` at that moment: the profile page when logged
 * in, the login page otherwise. Three branch entries follow, each carrying a `SucursalData`
 * payload, and then the trending, services and about entries. Every entry gets the same text color
 * from `defaultsFactory`. `SetItems` is private and only the constructor calls it, so a later
 * change to `App.loggedIn` does not alter an already built menu.
 */
using System.Collections.ObjectModel;
using MelvoZa.Models;
using MelvoZa.Views;
using ReactiveUI;
using Xamarin.Forms;

namespace MelvoZa.ViewModels
{
    public class MenuViewModel : BaseViewModel, Interfaces.IMenuViewModel
    {
        /// <summary>
        /// Backing list for `Items`. It is filled directly by `SetItems` and created lazily by the
        /// getter when it is still null.
        /// </summary>
        private ObservableCollection<MenuObject> _items;

        public MenuViewModel(Interfaces.ISettingsService settingsService, Interfaces.ISettingsFactory settingsFactory,
            Interfaces.IDefaultsFactory defaultsFactory)
            : base(settingsService, settingsFactory, defaultsFactory)
        {
            // Runs before any binding can subscribe, so writing `_items` directly without a change
            // notification loses nothing here.
            SetItems();
        }

        public ObservableCollection<MenuObject> Items
        {
            // Reading `Items` never yields null: an empty collection is created and stored on
            // first access, or again if `Items` was set to null.
            get => _items ?? (_items = new ObservableCollection<MenuObject>());
            // Raises `PropertyChanged` only when a different collection reference is assigned.
            // Adding to or removing from the same collection notifies only through the collection
            // itself.
            set => this.RaiseAndSetIfChanged(ref _items, value);
        }

        private void SetItems()
        {

            // Read once and shared by all entries, so every menu item shows the same font color.
            var textColor = defaultsFactory.GetSideMenuTextColor();

            // Reuses an existing collection and clears it, so calling this again replaces the
            // entries instead of appending duplicates. The list always ends with eight entries.
            _items = _items ?? new ObservableCollection<MenuObject>();
            _items.Clear();

            _items.Add(new MenuObject
            {
                Title = "Inicio",
                IconSource = "Home.png",
                TargetType = typeof(HomePage),
                FontColor = textColor
            });

            // Exactly one of the two branches adds an entry, so the second slot is either "Mi
            // Perfil" or "Iniciar Sesion", never both.
            if (App.loggedIn)
            {
                _items.Add(new MenuObject
                {
                    Title = "Mi Perfil",
                    IconSource = "Profile1.png",
                    TargetType = typeof(ProfilePage),
                    FontColor = textColor
                });
            }
            else
            {
                _items.Add(new MenuObject
                {
                    Title = "Iniciar Sesion",
                    IconSource = "fingerprint.png",
                    TargetType = typeof(LoginPage),
                    FontColor = textColor
                });
            }

            // The three branch entries all target `SucursalPage` and differ only in their `Data`
            // payload: id, display names, colors, images, map location and contact values. From
            // here on, every entry also sets `IconCircle`, which the first two entries leave
            // unset.
            _items.Add(new MenuObject
            { Title = "Sucursal Paseo", IconSource = "Pindrop_Paseo.png", TargetType = typeof(SucursalPage), FontColor = textColor, IconCircle = true, Data = new SucursalData { SucursalId = "0e5d6654-99cb-4177-9721-30c4ce133da3", Sucursal = "Sucursal Paseo", ProfileName = "MileNex Bar - Suc. Paseo", BackgroundColor = Color.FromHex("BAE0BD"), PhoneImage = "Phone_Vicente.png", InstaImage = "Insta_Vicente.png", FaceImage = "Face_Vicente.png", Background = "Background_Paseo.png", MapLocation = new Xamarin.Essentials.Location(31.7378658, -106.4379139), FacebookProfile = "100000000000001", InstagramProfile = "milenexbar/", PhoneNumber = "+525550100001", ColorSource = new ColorSource { Color1 = Color.FromHex("#C5EDBE"), Color2 = Color.FromHex("#96E1B0") } } });
            _items.Add(new MenuObject
            { Title = "Sucursal Vicente", IconSource = "Pindrop_Vicente.png", TargetType = typeof(SucursalPage), FontColor = textColor, IconCircle = true, Data = new SucursalData { SucursalId = "643f1b48-40bc-43b6-828f-0b5e7d7a4693", Sucursal = "Sucursal Vicente", ProfileName = "MileNex Bar - Suc. Vicente", BackgroundColor = Color.FromHex("B66CA5"), PhoneImage = "Phone_Paseo.png", InstaImage = "Insta_Paseo.png", FaceImage = "Face_Paseo.png", Background = "Background_Vicente.png", MapLocation = new Xamarin.Essentials.Location(31.7323, -106.40363), FacebookProfile = "100000000000002", InstagramProfile = "milenexbar/", PhoneNumber = "+525550100002", ColorSource = new ColorSource { Color1 = Color.FromHex("#B8799F"), Color2 = Color.FromHex("#AE5D9F") } } });
            _items.Add(new MenuObject
            { Title = "Sucursal Raza", IconSource = "Pindrop_Raza.png", TargetType = typeof(SucursalPage), FontColor = textColor, IconCircle = true, Data = new SucursalData { SucursalId = "5cf32a25-695c-4734-9e4b-37c81dd8d975", Sucursal = "Sucursal Raza", ProfileName = "MileNex Bar - Suc. Raza", BackgroundColor = Color.FromHex("F8F48F"), PhoneImage = "Phone_Raza.png", InstaImage = "Insta_Raza.png", FaceImage = "Face_Raza.png", Background = "Background_Trending.png", MapLocation = new Xamarin.Essentials.Location(31.726572, -106.43285), FacebookProfile = "100000000000003", InstagramProfile = "milenexbar/", PhoneNumber = "+525550100003", ColorSource = new ColorSource { Color1 = Color.FromHex("#F8F48F"), Color2 = Color.FromHex("#FCFBD9") } } });
            // Unlike the branch entries above, this entry carries no `Data` payload.
            _items.Add(new MenuObject
            { Title = "Trending", IconSource = "Flame.png", TargetType = typeof(TrendingPage), FontColor = textColor, IconCircle = true });
            _items.Add(new MenuObject
            {
                Title = "Servicios y precios",
                IconSource = "Tag.png",
                TargetType = typeof(ServiciosPage),
                FontColor = textColor,
                IconCircle = true
            });
            _items.Add(new MenuObject
            {
                Title = "Sobre nosotros",
                IconSource = "Brush.png",
                TargetType = typeof(AboutPage),
                FontColor = textColor,
                IconCircle = true
            });
        }
    }
}
