/*
 * Shows one branch's data as a page built entirely in code: its name as title and header, a
 * background image, and a list of items, with a fallback panel of phone, Instagram and Facebook
 * links that appears when the view model's ShowNoItems is true. The constructor builds the
 * controls and resources first, then resolves the view model from the Autofac container with the
 * branch data. RegisterDisposables binds the view model to the controls, runs GetSucursal once at
 * setup and then every 30 seconds, and attaches tap handlers that it detaches again when the
 * disposables are disposed. Each list row is built on demand by one of two template loaders,
 * chosen by a template selector, and both loaders read styles and converters from the resources
 * this page registers.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Autofac;
using ReactiveUI;
using ReactiveUI.XamForms;
using MelvoZa.Converters;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using MelvoZa.Templates;
using MelvoZa.ViewModels;
using GarbeVex.Mobile.Managers;
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SucursalPage : ContentPageBase<SucursalViewModel>, ISucursalPage
    {
        /// <summary>
        /// Assigned only in InitializeComponent, as are the three gesture fields and Lista below,
        /// so RegisterDisposables must not run before the constructor has built the controls.
        /// </summary>
        private Label lbl;
        private TapGestureRecognizer CallGesture;
        private TapGestureRecognizer InstaGesture;
        private TapGestureRecognizer FaceGesture;
        private global::Syncfusion.ListView.XForms.SfListView Lista;

        public SucursalPage(SucursalData sucursalData)
        {
            // Builds every control and assigns the fields that the bindings and handlers use, so
            // it runs before the view model is set.
            InitializeComponent();
            // Autofac matches the NamedParameter by constructor parameter name, so the registered
            // implementation must take a parameter called sucursalData; the cast throws
            // InvalidCastException if the registration yields some other ISucursalViewModel type.
            ViewModel = (SucursalViewModel)App.Container.Resolve<ISucursalViewModel>(new NamedParameter("sucursalData", sucursalData));
        }

        /// <summary>
        /// Besides the bindings, WhenAnyValue emits the current GetSucursal command as soon as it
        /// is subscribed, and again if the property changes; each value is mapped to Unit and
        /// invoked, so the first fetch happens at setup. The ViewModel.GetSucursal argument is read
        /// when this method runs, so ViewModel must already be non-null here.
        /// </summary>
        protected override void RegisterDisposables(CompositeDisposable disposables)
        {
            // Title
            this.OneWayBind(ViewModel, vm => vm.SucursalData.Sucursal, x => x.Title)
                .DisposeWith(disposables);

            // Shows the same Sucursal value as the page title, in the header label.
            this.OneWayBind(ViewModel, vm => vm.SucursalData.Sucursal, x => x.lbl.Text)
                .DisposeWith(disposables);

            // Bind List items source
            this.OneWayBind(ViewModel, vm => vm.Items, x => x.Lista.ItemsSource)
                .DisposeWith(disposables);

            // Fetch DATA when view model is ready
            this.WhenAnyValue(x => x.ViewModel.GetSucursal).Select(cmd => Unit.Default)
                .InvokeCommand(ViewModel.GetSucursal)
                .DisposeWith(disposables);

            // These handlers are attached on every call, so the matching removal below is what
            // keeps repeated calls from stacking duplicate handlers.
            Lista.ItemTapped += Lista_ItemTapped;
            FaceGesture.Tapped += FaceGesture_Tapped;
            InstaGesture.Tapped += InstaGesture_Tapped;
            CallGesture.Tapped += CallGesture_Tapped;
            // Registered in the same CompositeDisposable as the bindings, so disposing it detaches
            // all four handlers together with the bindings and the timer.
            Disposable.Create(() =>
                    {
                        Lista.ItemTapped -= Lista_ItemTapped;
                        FaceGesture.Tapped -= FaceGesture_Tapped;
                        InstaGesture.Tapped -= InstaGesture_Tapped;
                        CallGesture.Tapped -= CallGesture_Tapped;
                    }).DisposeWith(disposables);

            // Execute the GetSucursal command every 30 seconds
            var interval = TimeSpan.FromSeconds(30);
            // Timer(interval, interval) first fires after 30 seconds and then every 30 seconds,
            // for example at 30 s, 60 s and 90 s. ObserveOn runs the command on the UI thread, and
            // InvokeCommand skips a tick while the command cannot execute, so one fetch does not
            // overlap another.
            Observable.Timer(interval, interval)
            .Select(time => Unit.Default)
            .ObserveOn(RxApp.MainThreadScheduler)
            .InvokeCommand(ViewModel.GetSucursal)
            .DisposeWith(disposables);
        }

        /// <summary>
        /// Opens the detail page for the tapped row; as an async void handler, any exception from
        /// resolution or navigation is not returned to a caller.
        /// </summary>
        private async void Lista_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // The as cast yields null when the row data is not a ManicuristaItem, and that null is
            // still passed to the container.
            var item = e.ItemData as ManicuristaItem;
            // Named parameters must match the constructor parameter names of whatever implements
            // IManicuristaPage, and the result must derive from Page or the cast throws.
            var page = (Page)App.Container.Resolve<IManicuristaPage>(new NamedParameter("manicuristaItem", item),
                                                                     new NamedParameter("sucursal", ViewModel.SucursalData.Sucursal));

            await Navigation.PushAsync(page);
        }

        /// <summary>
        /// The Facebook target comes from the branch data, while the Instagram handler below passes
        /// a fixed literal.
        /// </summary>
        private async void FaceGesture_Tapped(object sender, EventArgs e)
            => await DependencyService.Get<IOpenAppService>().Launch(ViewModel.SucursalData.FacebookProfile, SupportedApp.Facebook);

        private async void InstaGesture_Tapped(object sender, EventArgs e)
            => await DependencyService.Get<IOpenAppService>().Launch("milenexbar", SupportedApp.Instagram);

        /// <summary>
        /// The phone number is inserted into the tel: URI as-is, so characters that make the URI
        /// invalid make the Uri constructor throw.
        /// </summary>
        private void CallGesture_Tapped(object sender, EventArgs e)
            => Device.OpenUri(new Uri($"tel:{ViewModel.SucursalData.PhoneNumber}"));

        void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            // Sends the page typed as IContentPageBase under "ShowMenu"; a subscriber receives it
            // only if it subscribes with that same sender type and message name.
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }

        /// <summary>
        /// Resources are filled first because the styles, converters and templates are later looked
        /// up by key when rows are created. The styles read fonts and colours from
        /// Application.Current.Resources by indexer, which throws if a key is absent. The list's
        /// ItemTemplate is the selector, which holds both row templates, and each template's
        /// LoadTemplate calls a loader that keeps a reference back to this page. Named elements are
        /// registered in the page's name scope, reusing an existing scope if one is set, and
        /// Content is assigned last, once the tree is complete.
        /// </summary>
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
            var busyLoader = new BusyTemplateLoader { root = this };
            ((IDataTemplate)busyTemplate).LoadTemplate = busyLoader.LoadDataTemplate;
            resources.Add("BusyTemplate", busyTemplate);

            var availableTemplate = new DataTemplate();
            var availableLoader = new AvailableTemplateLoader { root = this };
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

        /// <summary>
        /// Builds one row for an item shown as available: a fixed left gutter, a name row above,
        /// and a rounded card holding the photo, a clock image and the word Disponible.
        /// AvailableTemplateLoader calls it each time the list needs a new row view.
        /// </summary>
        private View LoadAvailableTemplate()
        {
            Grid rootGrid = new Grid
            {
                ColumnSpacing = 0, RowSpacing = 0, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // The gutter is 30 units on both phone and tablet.
            OnIdiom<GridLength> leftColumnWidth = new OnIdiom<GridLength>
            {
                Phone = 30, Tablet = 30
            };
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = leftColumnWidth });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            OnIdiom<GridLength> rowHeight = new OnIdiom<GridLength>
            {
                Phone = 110, Tablet = 190
            };
            // A single fixed-height row, 110 on phone and 190 on tablet, holds the content grid in
            // column 1.
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = rowHeight });

            Grid contentGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(contentGrid, 0);
            Grid.SetColumn(contentGrid, 1);
            OnIdiom<GridLength> nameRowHeight = new OnIdiom<GridLength>
            {
                Phone = 26, Tablet = 52
            };
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = nameRowHeight });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // FindStaticResource returns null for a missing key, and the cast then leaves the
            // label without a style rather than throwing.
            Label nameLabel = new Label
            {
                Style = (Style)FindStaticResource("NameStyle"), FontSize = new OnIdiom<double> { Phone = 16, Tablet = 32 }
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding { Path = "Name" });
            Grid.SetRow(nameLabel, 0);
            contentGrid.Children.Add(nameLabel);

            Frame cardFrame = new Frame
            {
                CornerRadius = new OnIdiom<float> { Phone = 14, Tablet = 28 }, Margin = new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 10, 10), Tablet = new Thickness(0, 0, 20, 20) }, Padding = new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 5, 0), Tablet = new Thickness(0, 0, 10, 0) }
            };
            // Path "." passes the whole row item to the converter, not a single property, so the
            // converter decides the card colour from the item itself.
            cardFrame.SetBinding(VisualElement.BackgroundColorProperty, new Binding { Converter = (IValueConverter)FindStaticResource("BoolToColorConverter"), Path = "." });
            Grid.SetRow(cardFrame, 1);

            Grid cardGrid = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
            // Four rows of default height; the photo, clock image and label below each span all
            // four.
            cardGrid.RowDefinitions.Add(new RowDefinition());
            cardGrid.RowDefinitions.Add(new RowDefinition());
            cardGrid.RowDefinitions.Add(new RowDefinition());
            cardGrid.RowDefinitions.Add(new RowDefinition());
            OnIdiom<GridLength> imageColumnWidth = new OnIdiom<GridLength>
            {
                Phone = 84, Tablet = 148
            };
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = imageColumnWidth });
            OnIdiom<GridLength> clockColumnWidth = new OnIdiom<GridLength>
            {
                Phone = 84, Tablet = 128
            };
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = clockColumnWidth });
            // Three columns of default width share the remaining space; the Disponible label spans
            // all three.
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition());
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition());
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition());

            // CacheType.None keeps the photo out of the image cache, so it is loaded again for
            // each new row, and DownsampleToViewSize decodes it at the view's size.
            FFImageLoading.Forms.CachedImage photo = new FFImageLoading.Forms.CachedImage
            {
                HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, DownsampleToViewSize = true, Aspect = Aspect.Fill, CacheType = FFImageLoading.Cache.CacheType.None
            };
            photo.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding { Path = "Url" });
            photo.Margin = new OnIdiom<Thickness> { Phone = new Thickness(0, 0, 10, 0), Tablet = new Thickness(0, 0, 20, 0) };
            // A radius of 60 here, while the busy row uses 30.
            photo.Transformations.Add(new FFImageLoading.Transformations.RoundedTransformation { Radius = 60 });
            Grid.SetRowSpan(photo, 4);
            Grid.SetColumn(photo, 0);
            cardGrid.Children.Add(photo);

            Image clockImage = new Image { HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand };
            // The clock image is chosen from the item's IsBusy value through the converter.
            clockImage.SetBinding(Image.SourceProperty, new Binding { Converter = (IValueConverter)FindStaticResource("BoolToClockImageConverter"), Path = "IsBusy" });
            clockImage.Margin = new OnIdiom<Thickness> { Phone = new Thickness(10, 15), Tablet = new Thickness(20, 30) };
            Grid.SetRowSpan(clockImage, 4);
            Grid.SetColumn(clockImage, 1);
            cardGrid.Children.Add(clockImage);

            Label availableLabel = new Label
            {
                Text = "Disponible", Style = (Style)FindStaticResource("DisponibleStyle"), FontSize = new OnIdiom<double> { Phone = 20, Tablet = 40 }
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

        /// <summary>
        /// Looks in the page's resources first, then the application's, and returns null when
        /// neither holds the key; the null-conditional avoids a failure when there is no current
        /// Application.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Builds one row for a busy item, with the same outer layout as the available row but with
        /// an hours:minutes display and captions in place of the Disponible label.
        /// </summary>
        private sealed class BusyTemplateLoader
        {
            /// <summary>
            /// Must be set before LoadDataTemplate runs; InitializeComponent sets it when the
            /// template is created.
            /// </summary>
            internal SucursalPage root;

            internal object LoadDataTemplate()
            {
                // This local root is the row's Grid and hides the root field inside this method;
                // GetResource, being a separate method, still reads the field.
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
                // Rows are star, fixed, fixed, star: the digits sit in row 1 (40 or 80 high) and
                // the captions in row 2 (12 or 24), centred vertically by the star rows around
                // them.
                cardGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                cardGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 40, Tablet = 80 } });
                cardGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 12, Tablet = 24 } });
                cardGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                // Columns are photo (84 or 148), clock (84 or 128), hours (star), separator (10 or
                // 20) and minutes (star); on a phone the two star columns split whatever width
                // remains after 178 fixed units.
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
                // Hours and minutes come from the item's Horas and Minutos properties, shown
                // either side of the literal colon in column 3.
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

                // Fills the separator column in the caption row, where there is no caption.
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

            /// <summary>
            /// Checks only the page's own resources, unlike FindStaticResource, and returns null
            /// when the key is missing or the value is not of type T.
            /// </summary>
            private T GetResource<T>(string key) where T : class
            {
                var resources = root.Resources;
                if (resources != null && resources.TryGetValue(key, out var value))
                {
                    return value as T;
                }

                return null;
            }
        }

        /// <summary>
        /// Loads the available row by delegating to the page's own builder, which resolves
        /// resources through FindStaticResource.
        /// </summary>
        private sealed class AvailableTemplateLoader
        {
            internal SucursalPage root;

            internal object LoadDataTemplate() => root.LoadAvailableTemplate();
        }
    }
}
