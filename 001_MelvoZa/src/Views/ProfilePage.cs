/*
 * Builds the profile screen in code and drives it from ProfileViewModel. InitializeComponent
 * creates the controls, the constructor resolves the view model from App.Container, and each
 * activation binds title, greeting, logout and purchase list and runs GetProfileCommand. Tapping
 * the photo badge opens a popup offering gallery or camera; the picture then goes to a pushed
 * ImageEditorPage together with UploadPhotoCommand. Double-tapping a purchase opens its detail
 * page by Oid.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Acr.UserDialogs;
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.ViewModels;
using GarbeVex.Mobile.Managers;
using GarbeVex.Mobile.Managers.ClienteAppService;
using FFImageLoading.Config;
using FFImageLoading.Forms;
using FFImageLoading.Forms.CachedImageEvents;
using Plugin.Media;
using Plugin.Media.Abstractions;
using ReactiveUI;
using ReactiveUI.Events;
using ReactiveUI.XamForms;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using MelvoZa.Converters;
using MelvoZa.Helpers;
using FFImageLoading.Cache;
using FFImageLoading.Transformations;
using Syncfusion.SfBusyIndicator.XForms;
using Syncfusion.XForms.BadgeView;
using Syncfusion.XForms.ComboBox;
using Syncfusion.XForms.MaskedEdit;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Essentials;
using Splat;
using Syncfusion.SfImageEditor.XForms;

namespace MelvoZa.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProfilePage : ContentPageBase<ProfileViewModel>, IProfilePage
	{
		/// <summary>
		/// Controls created by InitializeComponent and used by the bindings and handlers below.
		/// Content hides Page.Content: here it names the four-row grid, while the page's real
		/// content, set through base.Content, is popUpLayout.
		/// </summary>
		private SfPopupLayout popUpLayout;
		private new Grid Content;
		private Label lbTitle;
		private Label Greetings;
		private SfBadgeView badgeButton;
		private TapGestureRecognizer editGesture;
		private SfButton ExitButton;
		private SfListView ListaPurchases;
		private Grid Indicator;
		private SfBusyIndicator busyindicator;

		public ProfilePage()
		{
			// Must run first, because the activation bindings below reach into lbTitle, Greetings,
			// ExitButton, ListaPurchases and editGesture.
			InitializeComponent();
			Title = "Perfil";
			// The cast throws unless the container's IProfileViewModel is a ProfileViewModel; as
			// the page's ViewModel it also becomes the binding context that the string-path
			// bindings resolve against.
			ViewModel = (ProfileViewModel)App.Container.Resolve<IProfileViewModel>();
			// Each subscription joins this activation's disposables, so all of them end on
			// deactivation and are set up again on the next activation.
			this.WhenActivated(disposables =>
			{
				//DO: View-to-ViewModel bindings
				this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
				this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbTitle.Text).DisposeWith(disposables);
				this.OneWayBind(ViewModel, vm => vm.Greeting, x => x.Greetings.Text).DisposeWith(disposables);
				this.BindCommand(ViewModel, vm => vm.LogoutCommand, x => x.ExitButton).DisposeWith(disposables);
				this.OneWayBind(ViewModel, vm => vm.Items, x => x.ListaPurchases.ItemsSource).DisposeWith(disposables);
				// Re-initialised on every Android activation so that FFImageLoading executes its
				// callbacks on the UI thread.
				if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
				{
					var configuration = new Configuration()
					{
						ExecuteCallbacksOnUIThread = true
					};
					FFImageLoading.ImageService.Instance.Initialize(configuration);
				}
				// Each badge tap checks the camera first; without one the user sees an alert and
				// the popup never opens, so the gallery choice is not offered either.
				Observable.FromEventPattern(ev => editGesture.Tapped += ev, ev => editGesture.Tapped -= ev).Subscribe(async x =>
				{
					await CrossMedia.Current.Initialize();
					if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
					{
						await UserDialogs.Instance.AlertAsync(":( No hay camara disponible.", "No Camara", "Aceptar");
						return;
					}
					//DO: Activando el popUP
					popUpLayout.Show(false);
				}).DisposeWith(disposables);
				//DO: Requesting Update
				this.WhenAnyValue(view => view.ViewModel.GetProfileCommand).Select(cmd => Unit.Default).InvokeCommand(ViewModel.GetProfileCommand).DisposeWith(disposables);
			});
		}

		public delegate void SetReturnDataEventHandler(object source, ClienteManager.Cliente args);
		public event SetReturnDataEventHandler SetReturnData;

		private void ToolbarItem_Clicked(object sender, EventArgs e)
		{
			MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
		}

		/// <summary>
		/// Scales the header fonts to the title stack's width less a padding of 30 on phones or 70
		/// otherwise: title (width − padding) / 14, greeting (width − padding) / 25. A 360-wide
		/// phone stack gives 330 / 14 ≈ 23.6 and 330 / 25 = 13.2. Non-positive widths, reported
		/// before layout, are skipped.
		/// </summary>
		private void StackLayout_SizeChanged(object sender, EventArgs e)
		{
			var stack = sender as Xamarin.Forms.StackLayout;
			int padding = Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Phone ? 30 : 70;
			if (stack.Width > 0)
			{
				int divisor = 14;
				lbTitle.FontSize = (stack.Width - padding) / divisor;
				divisor = 25;
				Greetings.FontSize = (stack.Width - padding) / divisor;
			}
		}

		/// <summary>
		/// Resolves a new ImageEditorPage, gives it the picture and the view model's
		/// UploadPhotoCommand, and pushes it; the stream is not disposed here, and async void means
		/// callers go on before the push ends.
		/// </summary>
		public async void SwitchView(System.IO.Stream file)
		{
			var editorPage = (ImageEditorPage)App.Container.Resolve<IImageEditorPage>();
			editorPage.Stream = file;
			editorPage.Command = ViewModel.UploadPhotoCommand;
			await Navigation.PushAsync(editorPage);
		}

		public async void SwitchView(string file)
		{
			var editorPage = (ImageEditorPage)App.Container.Resolve<IImageEditorPage>();
			editorPage.FileName = file;
			editorPage.Command = ViewModel.UploadPhotoCommand;
			await Navigation.PushAsync(editorPage);
		}

		void CachedImage_DownloadStarted(object sender, DownloadStartedEventArgs e)
		{
			badgeButton.IsEnabled = false;
		}

		/// <summary>
		/// The popup is closed before the gallery opens; a null result means the user cancelled,
		/// and the handler stops.
		/// </summary>
		private async void btnPick_Clicked(object sender, EventArgs e)
		{
			popUpLayout.StaysOpen = false;
			popUpLayout.IsOpen = false;
			var pickedPicture = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions());
			if (pickedPicture == null)
				return;
			SwitchView(pickedPicture.GetStream());
		}

		private async void btnTake_Clicked(object sender, EventArgs e)
		{
			popUpLayout.StaysOpen = false;
			popUpLayout.IsOpen = false;
			// Front camera by default, no album copy and no cropping; a null result is a cancel,
			// as with picking.
			var tomado = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
			{
				SaveToAlbum = false,
				AllowCropping = false,
				DefaultCamera = CameraDevice.Front
			});
			if (tomado == null)
				return;
			SwitchView(tomado.GetStream());
		}

        /// <summary>
        /// On a failed load, Profile.PhotoUrl is replaced by the placeholder name from
        /// ImageHelpers; the BindingContext check skips this while no view model is attached.
        /// </summary>
        private void CachedImage_Finish(object sender, FFImageLoading.Forms.CachedImageEvents.FinishEventArgs e)
        {
            if(e != null && e.ImageInformation.LoadingResult == FFImageLoading.Work.LoadingResult.Failed)
            {
                if(BindingContext != null)
                {
                    ViewModel.Profile.PhotoUrl = ImageHelpers.NullImage();
                }
            }
           
        }

        /// <summary>
        /// Only CustomerPurchase rows react; their Oid goes to Autofac as the named parameter
        /// purchaseOid, matched by name to a PurchaseDetailPage constructor parameter.
        /// </summary>
        private async void ListaPurchases_ListViewItemDoubleTapped(object sender, ItemDoubleTappedEventArgs e)
        {
            if(e.ItemData is CustomerPurchase purchase)
            {
                PurchaseDetailPage purchaseDetail = (PurchaseDetailPage)App.Container.Resolve<IPurchaseDetailPage>(new Autofac.NamedParameter("purchaseOid", purchase.Oid));
                await Navigation.PushAsync(purchaseDetail);
            }            
        }

        /// <summary>
        /// Popup content: two equal rows, gallery button above and camera button below, wired to
        /// btnPick_Clicked and btnTake_Clicked. The font comes from the page's resources when they
        /// hold MontserratMediumItalic, else from the application's OnPlatform&lt;string&gt;.
        /// </summary>
        private DataTemplate CreatePhotoSourceTemplate()
        {
            return new DataTemplate(() =>
            {
                string fontFamily = Resources.TryGetValue("MontserratMediumItalic", out object pageFont)
                    ? (string)pageFont
                    : (OnPlatform<string>)Application.Current.Resources["MontserratMediumItalic"];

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
                    FontSize = new OnIdiom<double> { Phone = 18, Tablet = 28 }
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
                    FontSize = new OnIdiom<double> { Phone = 18, Tablet = 28 }
                };
                Grid.SetRow(btnTake, 1);
                btnTake.Clicked += btnTake_Clicked;
                grid.Children.Add(btnTake);

                return grid;
            });
        }

        /// <summary>
        /// Row template bound to each purchase: the rounded photo spans both rows on the left, name
        /// and date sit in the middle, total and duration on the right. Date and Duration use
        /// VisitaToStringConverter with N/A as parameter; Total uses {0:C2}, so 12.5 shows as 12.50
        /// with the culture's currency symbol.
        /// </summary>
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

            // Resources are looked up by key through FindStaticResource, not taken from
            // InitializeComponent's locals; a key found nowhere gives null.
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

        /// <summary>
        /// Page resources win over application resources for the same key; the result is null when
        /// neither holds it.
        /// </summary>
        private object FindStaticResource(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Builds the page in code. Styles and converters go into a dictionary attached to
        /// popUpLayout, which becomes the page content and wraps a background grid: the background
        /// image, then the four-row grid (title, profile header and stats, recent-visits caption,
        /// purchase list), then the busy overlay. Later children draw on top, so the overlay covers
        /// everything while IsBusy is true; its 1:4:1 star columns give the indicator a centre cell
        /// of 240 on a 360-wide page. On tablets the first row is 105 on iOS and 85 on Android; on
        /// phones both are 65.
        /// </summary>
        private void InitializeComponent()
        {
            object AppResource(string key) => Application.Current.Resources[key];

            var visitaToStringConverter = new DateToStringConverter();

            var mmiStyle = new Style(typeof(Label));
            mmiStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = AppResource("MontserratMediumItalic") });
            mmiStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource("NegroColor") });
            mmiStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap });
            mmiStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            mmiStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            mmiStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            mmiStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });

            var mliStyle = new Style(typeof(Label));
            mliStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = AppResource("MontserratMediumItalic") });
            mliStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource("LightNegroColor") });
            mliStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            mliStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            mliStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            mliStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });

            var mlStyle = new Style(typeof(Label));
            mlStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = AppResource("MontserratLight") });
            mlStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource("NegroColor") });
            mlStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            mlStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            mlStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            mlStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });

            var inputStyle = new Style(typeof(Entry));
            inputStyle.Setters.Add(new Setter { Property = Entry.FontFamilyProperty, Value = AppResource("MontserratMediumItalic") });
            inputStyle.Setters.Add(new Setter { Property = Entry.FontSizeProperty, Value = new OnIdiom<double> { Phone = 18, Tablet = 28 } });
            inputStyle.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = Color.Black });

            var comboStyle = new Style(typeof(SfComboBox));
            comboStyle.Setters.Add(new Setter { Property = SfComboBox.FontFamilyProperty, Value = AppResource("MontserratMediumItalic") });
            comboStyle.Setters.Add(new Setter { Property = SfComboBox.TextSizeProperty, Value = new OnIdiom<int> { Phone = 18, Tablet = 28 } });
            comboStyle.Setters.Add(new Setter { Property = SfComboBox.TextColorProperty, Value = Color.Black });
            comboStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = new OnIdiom<double> { Phone = 60, Tablet = 73 } });

            var maskeditStyle = new Style(typeof(SfMaskedEdit));
            maskeditStyle.Setters.Add(new Setter { Property = SfMaskedEdit.FontFamilyProperty, Value = AppResource("MontserratMediumItalic") });
            maskeditStyle.Setters.Add(new Setter { Property = SfMaskedEdit.FontSizeProperty, Value = new OnIdiom<double> { Phone = 18, Tablet = 28 } });
            maskeditStyle.Setters.Add(new Setter { Property = SfMaskedEdit.TextColorProperty, Value = Color.Black });
            maskeditStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = new OnIdiom<double> { Phone = 60, Tablet = 73 } });

            var layoutStyle = new Style(typeof(SfTextInputLayout));
            layoutStyle.Setters.Add(new Setter { Property = SfTextInputLayout.ContainerTypeProperty, Value = ContainerType.Outlined });
            layoutStyle.Setters.Add(new Setter { Property = SfTextInputLayout.OutlineCornerRadiusProperty, Value = 8d });
            layoutStyle.Setters.Add(new Setter { Property = SfTextInputLayout.UnfocusedColorProperty, Value = Color.FromHex("#16A16C") });
            layoutStyle.Setters.Add(new Setter { Property = SfTextInputLayout.FocusedColorProperty, Value = Color.FromHex("#16A16C") });
            layoutStyle.Setters.Add(new Setter { Property = SfTextInputLayout.ErrorColorProperty, Value = Color.FromHex("#61687E") });
            layoutStyle.Setters.Add(new Setter { Property = SfTextInputLayout.FocusedStrokeWidthProperty, Value = 3d });
            layoutStyle.Setters.Add(new Setter { Property = SfTextInputLayout.UnfocusedStrokeWidthProperty, Value = 1d });

            var hStyle = new Style(typeof(Label));
            hStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = AppResource("MontserratMediumItalic") });
            hStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource("NegroColor") });
            hStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            hStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            hStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            hStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            hStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            hStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = new OnIdiom<double> { Phone = 16, Tablet = 24 } });

            var bStyle = new Style(typeof(Label));
            bStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = AppResource("MontserratLight") });
            bStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource("LightNegroColor") });
            bStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            bStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            bStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            bStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            bStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            bStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = new OnIdiom<double> { Phone = 14, Tablet = 22 } });

            var h1Style = new Style(typeof(Label));
            h1Style.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = AppResource("MontserratMediumItalic") });
            h1Style.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource("NegroColor") });
            h1Style.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            h1Style.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
            h1Style.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
            h1Style.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            h1Style.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            h1Style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = new OnIdiom<double> { Phone = 14, Tablet = 22 } });

            var resources = new ResourceDictionary();
            resources.Add("ErrorToBoolConverter", new ErrorToBoolConverter());
            resources.Add("VisitaToStringConverter", visitaToStringConverter);
            resources.Add("MMI", mmiStyle);
            resources.Add("MLI", mliStyle);
            resources.Add("ML", mlStyle);
            resources.Add("InputStyle", inputStyle);
            resources.Add("ComboStyle", comboStyle);
            resources.Add("MaskeditStyle", maskeditStyle);
            resources.Add("LayoutStyle", layoutStyle);
            resources.Add("hStyle", hStyle);
            resources.Add("bStyle", bStyle);
            resources.Add("H1", h1Style);

            var menuItem = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                Icon = "Menu",
                Priority = 0
            };
            menuItem.Clicked += ToolbarItem_Clicked;
            ToolbarItems.Add(menuItem);

            popUpLayout = new SfPopupLayout { Resources = resources };
            popUpLayout.PopupView = new PopupView
            {
                HeightRequest = 150,
                HeaderTitle = "Cambiar Imagen",
                ShowFooter = false,
                ShowHeader = false,
                ContentTemplate = CreatePhotoSourceTemplate()
            };

            var backgroundGrid = new Grid();
            backgroundGrid.Children.Add(new Image
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFill,
                Source = "Background_Paseo.png"
            });

            Content = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                Padding = new OnIdiom<Thickness> { Phone = new Thickness(0, 40, 0, 0), Tablet = new Thickness(0, 70, 0, 0) }
            };

            var topRowHeight = new OnPlatform<GridLength>();
            topRowHeight.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = new OnIdiom<GridLength> { Phone = 65, Tablet = 105 } });
            topRowHeight.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = new OnIdiom<GridLength> { Phone = 65, Tablet = 85 } });
            Content.RowDefinitions.Add(new RowDefinition { Height = topRowHeight });
            Content.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 245, Tablet = 370 } });
            Content.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 20, Tablet = 40 } });
            Content.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var titleLayout = new StackLayout
            {
                Margin = new OnIdiom<Thickness> { Phone = new Thickness(25, 0, 25, 10), Tablet = new Thickness(50, 0, 50, 20) }
            };
            Grid.SetRow(titleLayout, 0);
            titleLayout.SizeChanged += StackLayout_SizeChanged;
            lbTitle = new Label { Style = mmiStyle };
            titleLayout.Children.Add(lbTitle);
            Greetings = new Label { Style = mliStyle };
            titleLayout.Children.Add(Greetings);
            Content.Children.Add(titleLayout);

            var profileLayout = new StackLayout
            {
                Spacing = 0,
                Padding = new OnIdiom<Thickness> { Phone = new Thickness(10, 0, 10, 0), Tablet = new Thickness(20, 0, 20, 0) }
            };
            Grid.SetRow(profileLayout, 1);

            var headerLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = new OnIdiom<double> { Phone = 115, Tablet = 200 }
            };

            var photoLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = new OnIdiom<double> { Phone = 150, Tablet = 200 },
                WidthRequest = new OnIdiom<double> { Phone = 150, Tablet = 200 }
            };

            badgeButton = new SfBadgeView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                BadgeText = "Editar"
            };

            var photo = new CachedImage
            {
                DownsampleToViewSize = true,
                Margin = new Thickness(0),
                Aspect = Aspect.AspectFill,
                CacheType = CacheType.None,
                LoadingPlaceholder = "unknow.png",
                WidthRequest = new OnIdiom<double> { Phone = 100, Tablet = 180 }
            };
            photo.Finish += CachedImage_Finish;
            photo.SetBinding(CachedImage.SourceProperty, "Profile.PhotoUrl");
            photo.Transformations.Add(new CircleTransformation());
            badgeButton.Content = photo;

            editGesture = new TapGestureRecognizer();
            badgeButton.GestureRecognizers.Add(editGesture);
            photoLayout.Children.Add(badgeButton);
            headerLayout.Children.Add(photoLayout);

            var exitLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = new OnIdiom<double> { Phone = 50, Tablet = 100 },
                WidthRequest = new OnIdiom<double> { Phone = 150, Tablet = 300 }
            };

            ExitButton = new SfButton
            {
                Text = "Cerrar Sesion",
                FontFamily = (OnPlatform<string>)AppResource("MontserratMediumItalic"),
                CornerRadius = new Thickness(10),
                HasShadow = true,
                HeightRequest = new OnIdiom<double> { Phone = 50, Tablet = 80 },
                FontSize = new OnIdiom<double> { Phone = 18, Tablet = 28 }
            };
            Grid.SetColumn(ExitButton, 1);
            exitLayout.Children.Add(ExitButton);
            headerLayout.Children.Add(exitLayout);
            profileLayout.Children.Add(headerLayout);

            var statsGrid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            statsGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 60, Tablet = 75 } });
            statsGrid.RowDefinitions.Add(new RowDefinition { Height = new OnIdiom<GridLength> { Phone = 60, Tablet = 75 } });
            statsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            statsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var lastVisitLayout = new StackLayout();
            Grid.SetRow(lastVisitLayout, 0);
            Grid.SetColumn(lastVisitLayout, 0);
            lastVisitLayout.Children.Add(new Label { Text = "Ultima Visita", Style = hStyle });
            var lastVisitLabel = new Label { Style = bStyle };
            lastVisitLabel.SetBinding(Label.TextProperty, new Binding("Profile.LastVisit", converter: visitaToStringConverter, converterParameter: "No hoy visitas!"));
            lastVisitLayout.Children.Add(lastVisitLabel);
            statsGrid.Children.Add(lastVisitLayout);

            var memberSinceLayout = new StackLayout();
            Grid.SetRow(memberSinceLayout, 0);
            Grid.SetColumn(memberSinceLayout, 1);
            memberSinceLayout.Children.Add(new Label { Text = "Cliente Desde", Style = hStyle });
            var memberSinceLabel = new Label { Style = bStyle };
            memberSinceLabel.SetBinding(Label.TextProperty, new Binding("Profile.MemberSince", stringFormat: "{0:MMMM d, yyyy}"));
            memberSinceLayout.Children.Add(memberSinceLabel);
            statsGrid.Children.Add(memberSinceLayout);

            var visitCountLayout = new StackLayout();
            Grid.SetRow(visitCountLayout, 1);
            Grid.SetColumn(visitCountLayout, 0);
            visitCountLayout.Children.Add(new Label { Text = "Visitas Realizadas", Style = hStyle });
            var visitCountLabel = new Label { Style = bStyle };
            visitCountLabel.SetBinding(Label.TextProperty, new Binding("PurchaseCount", converter: visitaToStringConverter, converterParameter: "No hay visitas!"));
            visitCountLayout.Children.Add(visitCountLabel);
            statsGrid.Children.Add(visitCountLayout);

            var averageLayout = new StackLayout();
            Grid.SetRow(averageLayout, 1);
            Grid.SetColumn(averageLayout, 1);
            averageLayout.Children.Add(new Label { Text = "Consumo Promedio", Style = hStyle });
            var averageLabel = new Label { Style = bStyle };
            averageLabel.SetBinding(Label.TextProperty, new Binding("Profile.AverageConsumption", stringFormat: "{0:C2}"));
            averageLayout.Children.Add(averageLabel);
            statsGrid.Children.Add(averageLayout);

            profileLayout.Children.Add(statsGrid);
            Content.Children.Add(profileLayout);

            var recentLabel = new Label { Text = "Visitas Recientes", Style = hStyle };
            Grid.SetRow(recentLabel, 2);
            Content.Children.Add(recentLabel);

            ListaPurchases = new SfListView
            {
                Margin = new Thickness(15, 30, 15, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ItemSpacing = new Thickness(5),
                SelectionMode = Syncfusion.ListView.XForms.SelectionMode.Multiple,
                IsScrollBarVisible = false,
                ItemSize = new OnIdiom<double> { Phone = 70, Tablet = 100 },
                ItemTemplate = new DataTemplate(CreateVisitaItemView)
            };
            Grid.SetRow(ListaPurchases, 3);
            ListaPurchases.ItemDoubleTapped += ListaPurchases_ListViewItemDoubleTapped;
            Content.Children.Add(ListaPurchases);

            backgroundGrid.Children.Add(Content);

            Indicator = new Grid { BackgroundColor = Color.FromRgba(0, 0, 0, 76) };
            Indicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            Indicator.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            Indicator.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            Indicator.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            Indicator.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            Indicator.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            Indicator.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            busyindicator = new SfBusyIndicator
            {
                Duration = 1.6f,
                TextColor = Color.FromRgb(254, 191, 98),
                AnimationType = AnimationTypes.ECG,
                ViewBoxHeight = new OnIdiom<int> { Phone = 100, Tablet = 200 },
                ViewBoxWidth = new OnIdiom<int> { Phone = 100, Tablet = 200 }
            };
            Grid.SetRow(busyindicator, 1);
            Grid.SetColumn(busyindicator, 1);
            busyindicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            busyindicator.SetBinding(SfBusyIndicator.IsBusyProperty, "IsBusy");
            Indicator.Children.Add(busyindicator);

            backgroundGrid.Children.Add(Indicator);

            popUpLayout.Content = backgroundGrid;
            base.Content = popUpLayout;
        }
	}
}
