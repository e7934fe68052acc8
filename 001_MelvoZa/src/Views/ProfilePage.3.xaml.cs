using System;
using Autofac;
using MelvoZa.ViewModels;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MelvoZa.Interfaces;
using GarbeVex.Mobile.Managers.ClienteAppService;
using Xamarin.Essentials;
using Plugin.Media.Abstractions;
using Plugin.Media;

namespace MelvoZa.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : ContentPageBase<ProfileViewModel>, IProfilePage
    {
        private async void ListaPurchases_ListViewItemDoubleTapped(object sender, ItemDoubleTappedEventArgs e)
        {
            if(e.ItemData is CustomerPurchase purchase)
            {
                PurchaseDetailPage purchaseDetail = (PurchaseDetailPage)App.Container.Resolve<IPurchaseDetailPage>(new Autofac.NamedParameter("purchaseOid", purchase.Oid));
                await Navigation.PushAsync(purchaseDetail);
            }            
        }

        private DataTemplate CreatePhotoSourceTemplate()
        {
            return new DataTemplate(() =>
            {
                string fontFamily = Resources.TryGetValue("MontserratMediumItalic", out object pageFont)
                    ? (string)pageFont
                    : (string)Application.Current.Resources["MontserratMediumItalic"];

                var grid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                var btnPick = new SfButton
                {
                    Text = "Elegir Foto",
                    BackgroundColor = Color.White,
                    TextColor = Color.Black,
                    FontFamily = fontFamily,
                    ImageSource = "photos.png",
                    ShowIcon = true,
                    ImageAlignment = Alignment.Start,
                    ImageWidth = 70,
                    CornerRadius = new Thickness(10),
                    Padding = new Thickness(20, 10, 20, 10),
                    FontSize = (double)new OnIdiom<double> { Phone = 18, Tablet = 28 }
                };
                Grid.SetRow(btnPick, 0);
                btnPick.Clicked += btnPick_Clicked;
                grid.Children.Add(btnPick);

                var btnTake = new SfButton
                {
                    Text = "Tomar Foto",
                    BackgroundColor = Color.White,
                    TextColor = Color.Black,
                    FontFamily = fontFamily,
                    ImageSource = "camera.png",
                    ShowIcon = true,
                    ImageAlignment = Alignment.End,
                    ImageWidth = 70,
                    CornerRadius = new Thickness(10),
                    Padding = new Thickness(20, 10, 20, 10),
                    FontSize = (double)new OnIdiom<double> { Phone = 18, Tablet = 28 }
                };
                Grid.SetRow(btnTake, 1);
                btnTake.Clicked += btnTake_Clicked;
                grid.Children.Add(btnTake);

                return grid;
            });
        }
    }
}
