using MelvoZa.ViewModels;
using ReactiveUI.XamForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reactive.Disposables;
using ReactiveUI;
using MelvoZa.Interfaces;
using GarbeVex.Utility;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PurchaseDetailPage : ContentPageBase<PurchaseDetailViewModel>, IPurchaseDetailPage
    {
        private DataTemplate CreateFeedItemTemplate()
        {
            return new DataTemplate(CreateFeedItemView);
        }

        private View CreateFeedItemView()
        {
            var dateLabel = new Label
            {
                Style = FindStyle("dFeedStyle"),
                HorizontalOptions = LayoutOptions.Start
            };
            dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:dd/MM hh:mm t}"));

            var ownerLabel = new Label
            {
                Style = FindStyle("hFeedStyle"),
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            ownerLabel.SetBinding(Label.TextProperty, new Binding("Owner"));

            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { dateLabel, ownerLabel }
            };

            var commentsLabel = new Label
            {
                Style = FindStyle("bFeedStyle")
            };
            commentsLabel.SetBinding(Label.TextProperty, new Binding("Comments"));

            var body = new StackLayout
            {
                Spacing = 0,
                Children = { header, commentsLabel }
            };

            return new Frame
            {
                CornerRadius = 10f,
                BackgroundColor = new Color(0.7098039388656616, 0.7019608020782471, 0.8549019694328308, 1d),
                Margin = new OnIdiom<Thickness>
                {
                    Phone = new Thickness(40, 0, 5, 0),
                    Tablet = new Thickness(80, 0, 10, 0)
                },
                Padding = new OnIdiom<Thickness>
                {
                    Phone = new Thickness(5, 2, 5, 2),
                    Tablet = new Thickness(10, 4, 10, 4)
                },
                Content = body
            };
        }

        private Style FindStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Style)value;
            return (Style)Application.Current.Resources[key];
        }
    }
}
