/*
 * A master-detail shell that swaps the detail pane for a fresh navigation page whenever a page is
 * requested, either from the menu list or by "ShowHelp", "ShowProfile" or "ShowLogin" messages.
 * The constructor resolves the view model from the container, installs a home page as the first
 * detail, and subscribes to those messages. Activation routes the menu list's ItemSelected event
 * into OnItemSelected. That method creates the target page by reflection, clears the list
 * selection, sets Detail on the main thread and then closes the menu. "ShowMenu" messages open the
 * menu only between OnAppearing and OnDisappearing.
 */
using MelvoZa.Interfaces;
using MelvoZa.Models;
using MelvoZa.ViewModels;
using MelvoZa.Views;
using Autofac;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MelvoZa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterPage : MasterDetailPageBase<MasterViewModel>, IMasterPage
    {
        /// <summary>
        /// Initial detail page, built in the constructor and assigned to Detail.
        /// </summary>
        NavigationPage _homePage;
        public MasterPage()
        {
            InitializeComponent();

            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    _homePage = new CustomNavigationPage(new HomePage());
                    break;
                case Device.Android:
                default:
                    _homePage = new CustomNavigationPage(new HomePage());
                    break;
            }

            // Must run before the toolbar colour line below, which reads defaultsFactory from this
            // view model.
            ViewModel = (MasterViewModel)App.Container.Resolve<IMasterViewModel>();
            // In landscape the menu sits beside the detail; in portrait it slides over it.
            MasterBehavior = MasterBehavior.SplitOnLandscape;

            #region [MESSAGING CENTER]
            // Each message reuses OnItemSelected with a synthetic MenuObject that has only
            // TargetType set, so Data is null and the parameterless constructor is used.
            MessagingCenter.Subscribe<MenuPage>(this, "ShowHelp", async (sender) =>
            {
                this.OnItemSelected(this,new SelectedItemChangedEventArgs(new MenuObject() { TargetType = typeof(HelpPage) }));
            });

            MessagingCenter.Subscribe<App>(this, "ShowProfile", async (sender) =>
            {
                this.OnItemSelected(this, new SelectedItemChangedEventArgs(new MenuObject() { TargetType = typeof(ProfilePage) }));
            });

            // The bool payload is ignored; a message from any IBaseViewModel sender switches to
            // the login page.
            MessagingCenter.Subscribe<IBaseViewModel, bool>(this, "ShowLogin", async (sender,args) =>
            {
                this.OnItemSelected(this, new SelectedItemChangedEventArgs(new MenuObject() { TargetType = typeof(LoginPage) }));
            });
            #endregion

            // Set initial page
            _homePage.BarTextColor = ViewModel.defaultsFactory.GetToolbarTextColor();
            Detail = _homePage;

            // List for menu item selection
            this.WhenActivated(disposables =>
            {
                // FromEventPattern attaches the handler when subscribed and detaches it on
                // disposal, so selection is handled only while the page is activated.
                Observable.FromEventPattern<SelectedItemChangedEventArgs>(
                    h => MenuList.ListView.ItemSelected += h,
                    h => MenuList.ListView.ItemSelected -= h)
                        .Subscribe(x => this.OnItemSelected(x.Sender,x.EventArgs))
                        .DisposeWith(disposables);
            });

        }

        protected override void OnAppearing()
        {
            // Subscribed on each appearance and removed on disappearance, so a "ShowMenu" sent
            // while this page is hidden does not open the menu.
            MessagingCenter.Subscribe<IContentPageBase>(this, "ShowMenu", (sender) =>
            {
                IsPresented = true;
            });
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            MessagingCenter.Unsubscribe<IContentPageBase>(this, "ShowMenu");
            base.OnDisappearing();
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            CustomNavigationPage nextPage;
            // Any selection that is not a MenuObject is ignored, including the null produced when
            // the selection is cleared below.
            if (e.SelectedItem is MenuObject item)
            {
                // manually instantiate the target type
                if (item.Data != null)
                    nextPage = new CustomNavigationPage((Page)Activator.CreateInstance(item.TargetType, item.Data));
                else
                    nextPage = new CustomNavigationPage((Page)Activator.CreateInstance(item.TargetType));

                nextPage.BarTextColor = ViewModel.defaultsFactory.GetToolbarTextColor();
                // Clearing the selection lets the same item be picked again; the resulting null
                // selection is skipped by the type check above.
                MenuList.ListView.SelectedItem = null;

                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        // Detail is assigned through BeginInvokeOnMainThread, so the swap is
                        // queued onto the UI thread rather than done inline.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            // Set the detail page to the appropriate nested MasterDetail or NavigationPage page
                            Detail = nextPage;
                        });
                        break;
                    case Device.Android:
                    default:
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Set the detail page to the appropriate nested MasterDetail or NavigationPage page
                            Detail = nextPage;
                        });
                        break;
                }
                // add a pause befor hideing the menu so it doesn't happen too fast
                await Task.Delay(125);
                IsPresented = false;
            }
        }
    }
}
