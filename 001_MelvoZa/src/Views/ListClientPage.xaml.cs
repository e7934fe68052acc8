using Acr.UserDialogs;
using GarbeVex.Mobile.Managers;
using ReactiveUI.Fody.Helpers;
using ReactiveUI.XamForms;
using Splat;
using Syncfusion.SfPullToRefresh.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    public partial class PurchaseDetailPage : ContentPageBase<ViewModels.PurchaseDetailViewModel>, Interfaces.IPurchaseDetailPage
    {
        private ViewCell LoadPurchaseLineCell()
        {
            var frame = new Frame
            {
                BackgroundColor = new Color(0.772549033164978, 0.929411768913269, 0.7450980544090271, 1d),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                CornerRadius = new OnIdiom<float> { Phone = 5f, Tablet = 10f },
                Margin = new OnIdiom<Thickness> { Phone = new Thickness(15, 0, 15, 0), Tablet = new Thickness(30, 0, 30, 0) },
                Padding = new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 5, 0), Tablet = new Thickness(0, 0, 10, 0) }
            };

            var layout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(30, 0, 0, 0)
            };

            var productLabel = new Label
            {
                Style = LookupStyle("bStyle")
            };
            productLabel.SetBinding(Label.TextProperty, new Binding("Product"));
            layout.Children.Add(productLabel);

            var totalLabel = new Label
            {
                Style = LookupStyle("bStyle"),
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            totalLabel.SetBinding(Label.TextProperty, new Binding("Total", stringFormat: "{0:C2}"));
            layout.Children.Add(totalLabel);

            frame.Content = layout;

            return new ViewCell { View = frame };
        }

        private Style LookupStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Style)value;
            return (Style)Application.Current.Resources[key];
        }

        public delegate void SetReturnDataEventHandler(object source, ClienteManager.Cliente args);
    }
}
