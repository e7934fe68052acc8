#pragma warning disable 1591
#pragma warning disable 612

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using MelvoZa.Converters;
using MelvoZa.Templates;

namespace MelvoZa.Views {
    public partial class SucursalPage : MelvoZa.Views.ContentPageBase<MelvoZa.ViewModels.SucursalViewModel> , MelvoZa.Interfaces.ISucursalPage {
        
        private void InitializeComponent() {
            var resources = new ResourceDictionary();
            Resources = resources;
            resources.Add("BoolToColorConverter", new BoolToColorConverter());
            resources.Add("BoolToClockImageConverter", new BoolToClockImageConverter());
            resources.Add("IndexToVisibleFirstRowConverter", new IndexToVisibleFirstRowConverter());
            resources.Add("IndexToVisibleLastRowConverter", new IndexToVisibleLastRowConverter());
            resources.Add("IndexToVisibleOnlyRowsConverter", new IndexToVisibleOnlyRowsConverter());

            var nameStyle = new Style(typeof(Label));
            nameStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = Application.Current.Resources["MontserratLightItalic"] });
            nameStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
            nameStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["NegroColor"] });
            nameStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            nameStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
            nameStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            nameStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            nameStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(15, 0, 0, 0) });
            resources.Add("NameStyle", nameStyle);

            var disponibleStyle = new Style(typeof(Label));
            disponibleStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = Application.Current.Resources["MontserratMediumItalic"] });
            disponibleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 20d });
            disponibleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["NegroColor"] });
            disponibleStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            disponibleStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            disponibleStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            disponibleStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            disponibleStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            resources.Add("DisponibleStyle", disponibleStyle);

            var clockStyle = new Style(typeof(Label));
            clockStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = Application.Current.Resources["MontserratLight"] });
            clockStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 32d });
            clockStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["NegroColor"] });
            clockStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            clockStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            clockStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            resources.Add("ClockStyle", clockStyle);

            var clockLabelsStyle = new Style(typeof(Label));
            clockLabelsStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = Application.Current.Resources["MontserratLight"] });
            clockLabelsStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 8d });
            clockLabelsStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["NegroColor"] });
            clockLabelsStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            clockLabelsStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            clockLabelsStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            resources.Add("ClockLabelsStyle", clockLabelsStyle);

            var mediumItalicStyle = new Style(typeof(Label));
            mediumItalicStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = Application.Current.Resources["MontserratMediumItalic"] });
            mediumItalicStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["NegroColor"] });
            mediumItalicStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            mediumItalicStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            mediumItalicStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            mediumItalicStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            mediumItalicStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            resources.Add("MMI", mediumItalicStyle);

            var lightItalicStyle = new Style(typeof(Label));
            lightItalicStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = Application.Current.Resources["MontserratLightItalic"] });
            lightItalicStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["LightNegroColor"] });
            lightItalicStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            lightItalicStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
            lightItalicStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            lightItalicStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            resources.Add("MLI", lightItalicStyle);

            var busyTemplate = new DataTemplate();
            var busyLoader = new BusyTemplateLoader { parentValues = new object[] { busyTemplate, resources, this }, root = this };
            ((IDataTemplate)busyTemplate).LoadTemplate = busyLoader.LoadDataTemplate;
            resources.Add("BusyTemplate", busyTemplate);

            var availableTemplate = new DataTemplate();
            var availableLoader = new AvailableTemplateLoader { parentValues = new object[] { availableTemplate, resources, this }, root = this };
            ((IDataTemplate)availableTemplate).LoadTemplate = availableLoader.LoadDataTemplate;
            resources.Add("AvailableTemplate", availableTemplate);

            var clockTemplateSelector = new ClockTemplateSelector();
            clockTemplateSelector.BusyTemplate = busyTemplate;
            clockTemplateSelector.AvailableTemplate = availableTemplate;
            resources.Add("ClockTemplateSelector", clockTemplateSelector);

            var menuItem = new ToolbarItem { Order = ToolbarItemOrder.Primary, Icon = "Menu", Priority = 0 };
            menuItem.Clicked += ToolbarItem_Clicked;
            ToolbarItems.Add(menuItem);

            var rootGrid = new Grid();

            var background = new Image {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFill
            };
            background.SetBinding(Image.SourceProperty, "SucursalData.Background");
            rootGrid.Children.Add(background);

            var stack = new StackLayout {
                Padding = new OnIdiom<Thickness> { Phone = new Thickness(0, 90, 0, 0), Tablet = new Thickness(0, 140, 0, 0) }
            };

            lbl = new Label {
                StyleId = "lbl",
                Style = nameStyle,
                HeightRequest = new OnIdiom<double> { Phone = 40, Tablet = 60 },
                FontSize = new OnIdiom<double> { Phone = 18, Tablet = 36 }
            };
            Grid.SetRow(lbl, 0);
            stack.Children.Add(lbl);

            var noItemsGrid = new Grid {
                ColumnSpacing = 0,
                RowSpacing = 0,
                Margin = new OnIdiom<Thickness> { Phone = new Thickness(0, 20, 0, 0), Tablet = new Thickness(0, 40, 0, 0) },
                HeightRequest = new OnIdiom<double> { Phone = 400, Tablet = 800 },
                Padding = new OnIdiom<Thickness> { Phone = new Thickness(20, 0, 20, 0), Tablet = new Thickness(40, 0, 40, 0) }
            };
            noItemsGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowNoItems");

            var noneAvailableLabel = new Label {
                Text = "Por el momento ningún manicurista está disponible.",
                Style = mediumItalicStyle,
                FontSize = new OnIdiom<double> { Phone = 14, Tablet = 28 }
            };
            Grid.SetRow(noneAvailableLabel, 0);
            noItemsGrid.Children.Add(noneAvailableLabel);

            var contactLabel = new Label {
                Text = "Revisa nuestros horarios de atención o contáctanos.",
                Style = mediumItalicStyle,
                FontSize = new OnIdiom<double> { Phone = 14, Tablet = 28 }
            };
            Grid.SetRow(contactLabel, 1);
            noItemsGrid.Children.Add(contactLabel);

            var linksGrid = new Grid {
                Margin = new OnIdiom<Thickness> { Phone = new Thickness(10, 5, 10, 3), Tablet = new Thickness(60, 30, 60, 18) }
            };
            Grid.SetRow(linksGrid, 2);
            linksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
            linksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
            linksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });

            CallGesture = new TapGestureRecognizer { StyleId = "CallGesture" };
            var phoneImage = new Image();
            Grid.SetColumn(phoneImage, 0);
            phoneImage.SetBinding(Image.SourceProperty, "SucursalData.PhoneImage");
            phoneImage.GestureRecognizers.Add(CallGesture);
            linksGrid.Children.Add(phoneImage);

            InstaGesture = new TapGestureRecognizer { StyleId = "InstaGesture" };
            var instaImage = new Image();
            Grid.SetColumn(instaImage, 1);
            instaImage.SetBinding(Image.SourceProperty, "SucursalData.InstaImage");
            instaImage.GestureRecognizers.Add(InstaGesture);
            linksGrid.Children.Add(instaImage);

            FaceGesture = new TapGestureRecognizer { StyleId = "FaceGesture" };
            var faceImage = new Image();
            Grid.SetColumn(faceImage, 2);
            faceImage.SetBinding(Image.SourceProperty, "SucursalData.FaceImage");
            faceImage.GestureRecognizers.Add(FaceGesture);
            linksGrid.Children.Add(faceImage);

            noItemsGrid.Children.Add(linksGrid);
            stack.Children.Add(noItemsGrid);

            Lista = new global::Syncfusion.ListView.XForms.SfListView {
                StyleId = "Lista",
                ItemTemplate = clockTemplateSelector,
                SelectionMode = global::Syncfusion.ListView.XForms.SelectionMode.Multiple,
                IsScrollBarVisible = false,
                ItemSize = new OnIdiom<double> { Phone = 110, Tablet = 220 },
                Margin = new OnIdiom<Thickness> { Phone = new Thickness(5, 20, 10, 0), Tablet = new Thickness(10, 40, 20, 0) }
            };
            stack.Children.Add(Lista);

            rootGrid.Children.Add(stack);

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("lbl", lbl);
            nameScope.RegisterName("CallGesture", CallGesture);
            nameScope.RegisterName("InstaGesture", InstaGesture);
            nameScope.RegisterName("FaceGesture", FaceGesture);
            nameScope.RegisterName("Lista", Lista);

            Content = rootGrid;
        }
    }
}
#pragma warning restore 1591
