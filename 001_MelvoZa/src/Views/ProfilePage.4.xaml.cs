using MelvoZa.ViewModels;
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : ContentPageBase<ProfileViewModel>, MelvoZa.Interfaces.IProfilePage
    {
        private View CreateVisitaItemView()
        {
            var itemGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 90, Tablet = 100 } });

            var frame = new Frame
            {
                BackgroundColor = Color.FromRgb(197, 237, 190),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                CornerRadius = new OnIdiom<float> { Phone = 5, Tablet = 10 },
                Padding = new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 5, 0), Tablet = new Thickness(0, 0, 10, 0) }
            };
            Grid.SetRow(frame, 0);

            var detailsGrid = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 45, Tablet = 65 } });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 25, Tablet = 35 } });
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnIdiom<GridLength> { Phone = 84, Tablet = 140 } });
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition());
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition());

            var photo = new CachedImage
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                DownsampleToViewSize = true,
                Aspect = Aspect.Fill,
                CacheType = CacheType.None,
                Margin = new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 10, 0), Tablet = new Thickness(0, 0, 20, 0) }
            };
            Grid.SetRowSpan(photo, 2);
            Grid.SetColumn(photo, 0);
            photo.SetBinding(CachedImage.SourceProperty, "ManicuristaPhotoUrl");
            photo.Transformations.Add(new RoundedTransformation { Radius = 30 });
            detailsGrid.Children.Add(photo);

            var visitaConverter = (IValueConverter)FindStaticResource("VisitaToStringConverter");

            var manicuristaLabel = new Label();
            Grid.SetRow(manicuristaLabel, 0);
            Grid.SetColumn(manicuristaLabel, 1);
            manicuristaLabel.SetBinding(Label.TextProperty, "Manicurista");
            manicuristaLabel.Style = (Style)FindStaticResource("hStyle");
            detailsGrid.Children.Add(manicuristaLabel);

            var dateLabel = new Label();
            Grid.SetRow(dateLabel, 1);
            Grid.SetColumn(dateLabel, 1);
            dateLabel.SetBinding(Label.TextProperty, new Binding("Date", converter: visitaConverter, converterParameter: "N/A"));
            dateLabel.Style = (Style)FindStaticResource("bStyle");
            detailsGrid.Children.Add(dateLabel);

            var totalLabel = new Label();
            Grid.SetRow(totalLabel, 0);
            Grid.SetColumn(totalLabel, 2);
            totalLabel.SetBinding(Label.TextProperty, new Binding("Total", stringFormat: "{0:C2}"));
            totalLabel.Style = (Style)FindStaticResource("hStyle");
            detailsGrid.Children.Add(totalLabel);

            var durationLabel = new Label();
            Grid.SetRow(durationLabel, 1);
            Grid.SetColumn(durationLabel, 2);
            durationLabel.SetBinding(Label.TextProperty, new Binding("Duration", converter: visitaConverter, converterParameter: "N/A"));
            durationLabel.Style = (Style)FindStaticResource("bStyle");
            detailsGrid.Children.Add(durationLabel);

            frame.Content = detailsGrid;
            itemGrid.Children.Add(frame);
            return itemGrid;
        }

        private object FindStaticResource(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
