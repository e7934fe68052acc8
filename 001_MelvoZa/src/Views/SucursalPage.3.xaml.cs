using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SucursalPage : ContentPageBase<SucursalViewModel>, ISucursalPage
    {
        public SucursalPage()
        {
            InitializeComponent();

            LoadListView();
        }

        private sealed partial class SucursalItemTemplate
        {
            internal object LoadDataTemplate()
            {
                var root = new Grid
                {
                    ColumnSpacing = 0d,
                    RowSpacing = 0d
                };
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnIdiom<GridLength> { Phone = 30, Tablet = 30 } });
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                root.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 110, Tablet = 190 } });

                var content = new Grid { RowSpacing = 0d };
                Grid.SetRow(content, 0);
                Grid.SetColumn(content, 1);
                content.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 26, Tablet = 52 } });
                content.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                var nameLabel = new Label
                {
                    Style = GetResource<Style>("NameStyle"),
                    FontSize = new OnIdiom<double> { Phone = 16d, Tablet = 32d }
                };
                Grid.SetRow(nameLabel, 0);
                nameLabel.SetBinding(Label.TextProperty, "Name");
                content.Children.Add(nameLabel);

                var card = new Frame
                {
                    CornerRadius = new OnIdiom<float> { Phone = 14f, Tablet = 28f },
                    Margin = new OnIdiom<Thickness> { Phone = new Thickness(0d, 0d, 10d, 10d), Tablet = new Thickness(0d, 0d, 20d, 20d) },
                    Padding = new OnIdiom<Thickness> { Phone = new Thickness(0d, 0d, 5d, 0d), Tablet = new Thickness(0d, 0d, 10d, 0d) }
                };
                Grid.SetRow(card, 1);
                card.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", converter: GetResource<IValueConverter>("BoolToColorConverter")));

                var cardGrid = new Grid
                {
                    RowSpacing = 0d,
                    ColumnSpacing = 0d
                };
                cardGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                cardGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 40, Tablet = 80 } });
                cardGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 12, Tablet = 24 } });
                cardGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnIdiom<GridLength> { Phone = 84, Tablet = 148 } });
                cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnIdiom<GridLength> { Phone = 84, Tablet = 128 } });
                cardGrid.ColumnDefinitions.Add(new ColumnDefinition());
                cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnIdiom<GridLength> { Phone = 10, Tablet = 20 } });
                cardGrid.ColumnDefinitions.Add(new ColumnDefinition());

                var photo = new CachedImage
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    DownsampleToViewSize = true,
                    Aspect = Aspect.Fill,
                    CacheType = CacheType.None,
                    Margin = new OnIdiom<Thickness> { Phone = new Thickness(0d, 0d, 10d, 0d), Tablet = new Thickness(0d, 0d, 20d, 0d) }
                };
                Grid.SetRowSpan(photo, 4);
                Grid.SetColumn(photo, 0);
                photo.SetBinding(CachedImage.SourceProperty, "Url");
                photo.Transformations.Add(new RoundedTransformation { Radius = 30d });
                cardGrid.Children.Add(photo);

                var clockImage = new Image
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Margin = new OnIdiom<Thickness> { Phone = new Thickness(10d, 15d), Tablet = new Thickness(20d, 30d) }
                };
                Grid.SetRowSpan(clockImage, 4);
                Grid.SetColumn(clockImage, 1);
                clockImage.SetBinding(Image.SourceProperty, new Binding("IsBusy", converter: GetResource<IValueConverter>("BoolToClockImageConverter")));
                cardGrid.Children.Add(clockImage);

                var hoursLabel = new Label
                {
                    Style = GetResource<Style>("ClockStyle"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    FontSize = new OnIdiom<double> { Phone = 32d, Tablet = 64d }
                };
                Grid.SetRow(hoursLabel, 1);
                Grid.SetColumn(hoursLabel, 2);
                hoursLabel.SetBinding(Label.TextProperty, "Horas");
                cardGrid.Children.Add(hoursLabel);

                var separatorLabel = new Label
                {
                    Text = ":",
                    Style = GetResource<Style>("ClockStyle"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.Center,
                    FontSize = new OnIdiom<double> { Phone = 32d, Tablet = 64d }
                };
                Grid.SetRow(separatorLabel, 1);
                Grid.SetColumn(separatorLabel, 3);
                cardGrid.Children.Add(separatorLabel);

                var minutesLabel = new Label
                {
                    Style = GetResource<Style>("ClockStyle"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    FontSize = new OnIdiom<double> { Phone = 32d, Tablet = 64d }
                };
                Grid.SetRow(minutesLabel, 1);
                Grid.SetColumn(minutesLabel, 4);
                minutesLabel.SetBinding(Label.TextProperty, "Minutos");
                cardGrid.Children.Add(minutesLabel);

                var hoursCaption = new Label
                {
                    Text = "horas",
                    Style = GetResource<Style>("ClockLabelsStyle"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    FontSize = new OnIdiom<double> { Phone = 8d, Tablet = 16d }
                };
                Grid.SetRow(hoursCaption, 2);
                Grid.SetColumn(hoursCaption, 2);
                cardGrid.Children.Add(hoursCaption);

                var spacer = new StackLayout();
                Grid.SetRow(spacer, 2);
                Grid.SetColumn(spacer, 3);
                cardGrid.Children.Add(spacer);

                var minutesCaption = new Label
                {
                    Text = "minutos",
                    Style = GetResource<Style>("ClockLabelsStyle"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    FontSize = new OnIdiom<double> { Phone = 8d, Tablet = 16d }
                };
                Grid.SetRow(minutesCaption, 2);
                Grid.SetColumn(minutesCaption, 4);
                cardGrid.Children.Add(minutesCaption);

                card.Content = cardGrid;
                content.Children.Add(card);
                root.Children.Add(content);
                return root;
            }

            private static T GetResource<T>(string key) where T : class
            {
                var resources = Application.Current?.Resources;
                if (resources != null && resources.TryGetValue(key, out var value))
                {
                    return value as T;
                }

                return null;
            }
        }
    }
}
