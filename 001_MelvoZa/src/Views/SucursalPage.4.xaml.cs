using System;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    public partial class SucursalPage : ContentPageBase<SucursalViewModel>, ISucursalPage
    {
        private View LoadDataTemplate()
        {
            Grid rootGrid = new Grid
            {
                ColumnSpacing = 0, RowSpacing = 0, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand
            };
            OnIdiom<GridLength> leftColumnWidth = new OnIdiom<GridLength>
            {
                Phone = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("30"), Tablet = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("30")
            };
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)leftColumnWidth });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") });
            OnIdiom<GridLength> rowHeight = new OnIdiom<GridLength>
            {
                Phone = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("110"), Tablet = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("190")
            };
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)rowHeight });

            Grid contentGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(contentGrid, 0);
            Grid.SetColumn(contentGrid, 1);
            OnIdiom<GridLength> nameRowHeight = new OnIdiom<GridLength>
            {
                Phone = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("26"), Tablet = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("52")
            };
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)nameRowHeight });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") });

            Label nameLabel = new Label
            {
                Style = (Style)FindStaticResource("NameStyle"), FontSize = (double)new OnIdiom<double> { Phone = 16, Tablet = 32 }
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding { Path = "Name" });
            Grid.SetRow(nameLabel, 0);
            contentGrid.Children.Add(nameLabel);

            Frame cardFrame = new Frame
            {
                CornerRadius = (float)new OnIdiom<float> { Phone = 14, Tablet = 28 }, Margin = (Thickness)new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 10, 10), Tablet = new Thickness(0, 0, 20, 20) }, Padding = (Thickness)new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 5, 0), Tablet = new Thickness(0, 0, 10, 0) }
            };
            cardFrame.SetBinding(VisualElement.BackgroundColorProperty, new Binding { Converter = (IValueConverter)FindStaticResource("BoolToColorConverter"), Path = "." });
            Grid.SetRow(cardFrame, 1);

            Grid cardGrid = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
            cardGrid.RowDefinitions.Add(new RowDefinition());
            cardGrid.RowDefinitions.Add(new RowDefinition());
            cardGrid.RowDefinitions.Add(new RowDefinition());
            cardGrid.RowDefinitions.Add(new RowDefinition());
            OnIdiom<GridLength> imageColumnWidth = new OnIdiom<GridLength>
            {
                Phone = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("84"), Tablet = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("148")
            };
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)imageColumnWidth });
            OnIdiom<GridLength> clockColumnWidth = new OnIdiom<GridLength>
            {
                Phone = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("84"), Tablet = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("128")
            };
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)clockColumnWidth });
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition());
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition());
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition());

            FFImageLoading.Forms.CachedImage branchImage = new FFImageLoading.Forms.CachedImage
            {
                HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, DownsampleToViewSize = true, Aspect = Aspect.Fill, CacheType = FFImageLoading.Cache.CacheType.None
            };
            branchImage.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding { Path = "Url" });
            branchImage.Margin = (Thickness)new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 10, 0), Tablet = new Thickness(0, 0, 20, 0) };
            branchImage.Transformations.Add(new FFImageLoading.Transformations.RoundedTransformation { Radius = 60 });
            Grid.SetRowSpan(branchImage, 4);
            Grid.SetColumn(branchImage, 0);
            cardGrid.Children.Add(branchImage);

            Image clockImage = new Image { Margin = new Thickness(10, 15), HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand };
            clockImage.SetBinding(Image.SourceProperty, new Binding { Converter = (IValueConverter)FindStaticResource("BoolToClockImageConverter"), Path = "IsBusy" });
            clockImage.Margin = (Thickness)new OnIdiom<Thickness> { Phone = new Thickness(10, 15), Tablet = new Thickness(20, 30) };
            Grid.SetRowSpan(clockImage, 4);
            Grid.SetColumn(clockImage, 1);
            cardGrid.Children.Add(clockImage);

            Label availableLabel = new Label
            {
                Text = "Disponible", Style = (Style)FindStaticResource("DisponibleStyle"), FontSize = (double)new OnIdiom<double> { Phone = 20, Tablet = 40 }
            };
            Grid.SetRowSpan(availableLabel, 4);
            Grid.SetColumn(availableLabel, 2);
            Grid.SetColumnSpan(availableLabel, 3);
            cardGrid.Children.Add(availableLabel);

            cardFrame.Content = cardGrid;
            contentGrid.Children.Add(cardFrame);
            rootGrid.Children.Add(contentGrid);
            return rootGrid;
        }

        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
