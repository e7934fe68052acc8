/*
 * Builds the side menu in code: a list whose rows each show an image and a styled label, with a
 * help icon beneath, all in the side-menu colour. While the page is activated, the list's items
 * are bound one way from the view model's Items. The list is exposed through ListView so a
 * containing page can react to its selection. Tapping the help icon sends "ShowHelp" with this
 * page as sender.
 */
using MelvoZa.Interfaces;
using MelvoZa.Models;
using MelvoZa.Templates;
using MelvoZa.ViewModels;
using MelvoZa.Views;
using Autofac;
using Plugin.Media;
using Plugin.Media.Abstractions;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MenuPage : ContentPageBase<MenuViewModel>, IMenuPage
	{
        /// <summary>
        /// Assigned in the constructor.
        /// </summary>
        ListView listView;
        public ListView ListView { get { return listView; } }

		public MenuPage ()
		{
            {
                InitializeComponent();

                // Resolved first because the title, list, icon and layout all read colours or
                // names from defaultsFactory.
                ViewModel = (MenuViewModel)App.Container.Resolve<IMenuViewModel>();
                Title = ViewModel.defaultsFactory.GetAppName();

                // The factory runs for each row the list creates, so every row gets its own image
                // and label.
                var cell = new DataTemplate(() =>
                {
                    var stackLayout = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(10, 10, 10, 10),
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                    };

                    // The resource indexer throws if the application resources have no "MenuStyle"
                    // entry.
                    var nameLabel = new LabelForReactive((Style)Application.Current.Resources["MenuStyle"]);
                    var menuImage = new ImageForReactive(false);

                    stackLayout.Children.Add(menuImage);
                    stackLayout.Children.Add(nameLabel);

                    return new ViewCell { View = stackLayout };
                });

                // HasUnevenRows false gives every row the same height.
                listView = new ListView
                {
                    HasUnevenRows = false,
                    SeparatorVisibility = SeparatorVisibility.None,
                    ItemTemplate = cell,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = ViewModel.defaultsFactory.GetSideMenuColor()
                };

                Image helpImage = new Image()
                {
                    Source = "Help.png",
                    HeightRequest = 35,
                    Margin = new Thickness(0, 0, 0, 5),
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    BackgroundColor = ViewModel.defaultsFactory.GetSideMenuColor()
                };

                TapGestureRecognizer helpRecognizer = new TapGestureRecognizer();
                helpRecognizer.Tapped += async (s, e) =>
                {
                    // No payload is sent; subscribers to "ShowHelp" with a MenuPage sender receive
                    // it.
                    MessagingCenter.Send<MenuPage>(this, "ShowHelp");
                };
                helpImage.GestureRecognizers.Add(helpRecognizer);

                this.WhenActivated(disposables =>
                {
                    // The binding is disposed when the page deactivates and recreated on the next
                    // activation.
                    this.OneWayBind(ViewModel, x => x.Items, x => x.listView.ItemsSource)
                          .DisposeWith(disposables);

                    // On desktop the help icon is widened to App.MenuWidth on each activation.
                    if (Device.Idiom == TargetIdiom.Desktop)
                    {
                        helpImage.WidthRequest = App.MenuWidth;
                    }
                });

                // The list is stacked above the help icon, with 40 units of top padding.
                var menuLayout = new StackLayout() { BackgroundColor = ViewModel.defaultsFactory.GetSideMenuColor(), Padding = new Thickness(10, 40, 10, 0) };
                menuLayout.Children.Add(listView);
                menuLayout.Children.Add(helpImage);
                Content = menuLayout;
            }
        }
	}
}
