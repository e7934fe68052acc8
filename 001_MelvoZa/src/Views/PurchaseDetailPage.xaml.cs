/*
 * Shows the detail of one purchase: the constructor resolves the view model from the container
 * with the purchase id, and each activation binds its title to the page and a header label and
 * runs the view model's load command. Feed entries use a layout built in code, and the title font
 * scales with its container's width. Photos, given as a stream or a file name, go to an image
 * editor page wired to the view model's upload command, and a prompt sends typed comments to the
 * add-feed command. Style lookups check page resources before application resources.
 */
using Autofac;
using MelvoZa.Interfaces;
using MelvoZa.Models;
using MelvoZa.ViewModels;
using ReactiveUI;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.BadgeView;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MelvoZa.Helpers;
using MelvoZa.Templates;
using FFImageLoading.Transformations;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using GarbeVex.Mobile.Managers;
using Acr.UserDialogs;
using ReactiveUI.XamForms;
using ReactiveUI.Fody.Helpers;
using Splat;
using Syncfusion.SfPullToRefresh.XForms;
using Xamarin.Essentials;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PurchaseDetailPage : ContentPageBase<PurchaseDetailViewModel>, IPurchaseDetailPage
    {
        /// <summary>
        /// Handlers receive a ClienteManager.Cliente as the event payload.
        /// </summary>
        public delegate void SetReturnDataEventHandler(object source, ClienteManager.Cliente args);
        public event SetReturnDataEventHandler SetReturnData;

        public PurchaseDetailPage(string purchaseOid)
        {
            InitializeComponent();
            // The list renders each feed item with the layout from CreateFeedTemplate rather than
            // one declared in XAML.
            listFeeds.ItemTemplate = CreateFeedTemplate();

            // Autofac matches the named parameter to a constructor parameter called purchaseOid;
            // the cast throws if the resolved object is not a PurchaseDetailViewModel.
            ViewModel = (PurchaseDetailViewModel)App.Container.Resolve<IPurchaseDetailViewModel>(new NamedParameter("purchaseOid", purchaseOid));

            // Everything registered here is disposed on deactivation, so returning to the page
            // binds again and reloads the purchase.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.Title).DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Title, x => x.lbTitle.Text).DisposeWith(disposables);

                // WhenAnyValue emits the current command on subscription, so the load runs once
                // per activation and again if the command property is replaced; InvokeCommand
                // skips execution while the command cannot execute.
                this.WhenAnyValue(view => view.ViewModel.GetPurchaseCommand)
                    .Select(cmd => Unit.Default)
                    .InvokeCommand(ViewModel.GetPurchaseCommand)
                    .DisposeWith(disposables);
            });
        }

        async void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            // Subscribers must listen with IContentPageBase as the sender type, or they will not
            // receive the "ShowMenu" message.
            MessagingCenter.Send<IContentPageBase>(this, "ShowMenu");
        }

        void StackLayout_SizeChanged(object sender, EventArgs e)
        {
            StackLayout stackLayout = sender as StackLayout;

            // Tablets subtract less width, so their title grows larger.
            int pad = Device.Idiom == TargetIdiom.Tablet ? 30 : 70;

            // Width is negative before the first layout pass, so this guard avoids a negative font
            // size. Example: a phone width of 350 gives (350 - 70) / 14 = 20.
            if (stackLayout.Width > 0)
            {
                int div = 14;
                lbTitle.FontSize = (stackLayout.Width - pad) / div;
            }
        }
        #region Solicitud - Acciones
        /// <summary>
        /// The editor receives the upload command, so an edited image goes to the view model and
        /// does not return here.
        /// </summary>
        public async void SwitchView(System.IO.Stream file)
        {
            var imagePage = (ImageEditorPage)App.Container.Resolve<IImageEditorPage>();
            imagePage.Stream = file;
            imagePage.Command = ViewModel.UploadPhotoCommand;
            await Navigation.PushAsync(imagePage);
        }

        /// <summary>
        /// Same as the stream overload, but the editor loads the image from a file name.
        /// </summary>
        public async void SwitchView(string file)
        {
            var imagePage = (ImageEditorPage)App.Container.Resolve<IImageEditorPage>();
            imagePage.FileName = file;
            imagePage.Command = ViewModel.UploadPhotoCommand;
            await Navigation.PushAsync(imagePage);
        }
        #endregion

        /// <summary>
        /// Applies the same bindings as the activation block, tying each one to the given
        /// disposable set.
        /// </summary>
        private void SetupBindings(CompositeDisposable disposables)
        {
            this.OneWayBind(ViewModel,
                vm => vm.Title,
                x => x.Title)
                .DisposeWith(disposables);

            this.OneWayBind(ViewModel,
               vm => vm.Title,
               x => x.lbTitle.Text)
               .DisposeWith(disposables);


            this.WhenAnyValue(view => view.ViewModel.GetPurchaseCommand)
                .Select(cmd => Unit.Default)
                .InvokeCommand(ViewModel.GetPurchaseCommand)
                .DisposeWith(disposables);
        }
        async void editGesture_Tapped(System.Object sender, System.EventArgs e)
        {
            PromptResult pro = await UserDialogs.Instance.PromptAsync("Escribe tus comentarios", "Agregar Comentarios", "Enviar", "Cancelar");
            // Ok is false when the user cancels; an empty entry is still sent when Ok is pressed.
            if (pro.Ok)
            {
                // Awaiting the observable returned by Execute waits until the command finishes.
                await ViewModel.AddFeedCommand.Execute(pro.Value);
            }
        }
        private DataTemplate CreateFeedTemplate()
        {
            return new DataTemplate(() =>
            {
                var ownerLabel = new Label();
                ownerLabel.SetBinding(Label.TextProperty, "Owner");
                ownerLabel.Style = FindStyle("hFeedStyle");

                var dateLabel = new Label();
                // "t" prints only the first character of the AM/PM designator, so 14:05 on 3 March
                // shows as "03/03 02:05 P" in cultures whose designator is "PM".
                dateLabel.SetBinding(Label.TextProperty, "Date", stringFormat: "{0:dd/MM hh:mm t}");
                dateLabel.Style = FindStyle("dFeedStyle");

                var header = new StackLayout { Orientation = StackOrientation.Horizontal };
                header.Children.Add(ownerLabel);
                header.Children.Add(dateLabel);

                var commentsLabel = new Label();
                commentsLabel.SetBinding(Label.TextProperty, "Comments");
                commentsLabel.Style = FindStyle("bFeedStyle");

                var body = new StackLayout { Spacing = 0 };
                body.Children.Add(header);
                body.Children.Add(commentsLabel);

                // The wide right margin pushes these bubbles toward the left edge.
                return new Frame
                {
                    CornerRadius = 10,
                    BackgroundColor = Color.FromRgb(166, 199, 234),
                    Margin = ForIdiom(new Thickness(5, 0, 40, 0), new Thickness(10, 0, 80, 0)),
                    Padding = ForIdiom(new Thickness(5, 2, 5, 2), new Thickness(10, 4, 10, 4)),
                    Content = body
                };
            });
        }
        /// <summary>
        /// Returns null when the key is missing from both dictionaries or holds something that is
        /// not a Style, which leaves the label with its default look.
        /// </summary>
        private Style FindStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value as Style;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }
        /// <summary>
        /// Idioms other than phone and tablet, such as desktop, get a zero thickness.
        /// </summary>
        private static Thickness ForIdiom(Thickness phone, Thickness tablet)
        {
            switch (Device.Idiom)
            {
                case TargetIdiom.Phone:
                    return phone;
                case TargetIdiom.Tablet:
                    return tablet;
                default:
                    return default(Thickness);
            }
        }

        private DataTemplate CreateFeedItemTemplate()
        {
            return new DataTemplate(CreateFeedItemView);
        }

        /// <summary>
        /// Mirrors the feed template, but with the date first, the owner pushed to the right and a
        /// wide left margin that places the bubble on the right.
        /// </summary>
        private View CreateFeedItemView()
        {
            var dateLabel = new Label
            {
                Style = FindStyle("dFeedStyle"),
                HorizontalOptions = LayoutOptions.Start
            };
            // Uses the same "dd/MM hh:mm t" format as the other feed template.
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

            // OnIdiom converts implicitly to the property type; idioms without a value here get
            // the default.
            return new Frame
            {
                CornerRadius = 10f,
                BackgroundColor = Color.FromRgb(181, 179, 218),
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

        /// <summary>
        /// Builds a row showing a purchase line's product on the left and its total on the right.
        /// </summary>
        private ViewCell LoadPurchaseLineCell()
        {
            var frame = new Frame
            {
                BackgroundColor = Color.FromRgb(197, 237, 190),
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
            // "{0:C2}" formats currency with two decimals in the current culture, e.g. 1234.5
            // becomes "$1,234.50" under en-US.
            totalLabel.SetBinding(Label.TextProperty, new Binding("Total", stringFormat: "{0:C2}"));
            layout.Children.Add(totalLabel);

            frame.Content = layout;

            return new ViewCell { View = frame };
        }

        /// <summary>
        /// Unlike FindStyle, this throws when the key is missing from application resources or the
        /// value is not a Style.
        /// </summary>
        private Style LookupStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Style)value;
            return (Style)Application.Current.Resources[key];
        }
    }
}
