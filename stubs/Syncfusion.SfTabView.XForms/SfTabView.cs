// Stand-in for Syncfusion.SfTabView.XForms (not served here): SfTabView as a plain ContentView:
// a row of tab headers (each item's HeaderContent, or a Label with its Title) over the items'
// Content, of which only the SelectedIndex one is visible. Tapping a header selects its tab.
// Items are only added (as the XAML does). VisibleHeaderCount is kept without behaviour.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    [ContentProperty(nameof(Items))]
    public class SfTabView : ContentView
    {
        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(SfTabView), 0, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfTabView)b).ShowSelected());
        public static readonly BindableProperty VisibleHeaderCountProperty =
            BindableProperty.Create(nameof(VisibleHeaderCount), typeof(double), typeof(SfTabView), -1d);

        readonly StackLayout headers = new StackLayout { Orientation = StackOrientation.Horizontal };
        readonly Grid bodies = new Grid();

        public SfTabView()
        {
            Items.CollectionChanged += (s, e) =>
            {
                foreach (SfTabItem item in e.NewItems ?? new SfTabItem[0])
                    AddTab(item);
            };
            Content = new StackLayout { Children = { headers, bodies } };
        }

        public ObservableCollection<SfTabItem> Items { get; } = new ObservableCollection<SfTabItem>();
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public double VisibleHeaderCount { get => (double)GetValue(VisibleHeaderCountProperty); set => SetValue(VisibleHeaderCountProperty, value); }

        /// <summary>
        /// HeaderContent, Title and Content are read only once, when the item is added, so later
        /// changes to them are not shown, unlike Syncfusion's tab view, which updates a tab when
        /// they change.
        /// </summary>
        void AddTab(SfTabItem item)
        {
            var header = item.HeaderContent ?? new Label { Text = item.Title };
            header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => SelectedIndex = Items.IndexOf(item)) });
            headers.Children.Add(header);
            if (item.Content != null)
                bodies.Children.Add(item.Content);
            ShowSelected();
        }

        void ShowSelected()
        {
            for (var i = 0; i < Items.Count; i++)
                if (Items[i].Content != null)
                    Items[i].Content.IsVisible = i == SelectedIndex;
        }
    }

    public class SfTabItem : BindableObject
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(SfTabItem), null);
        public static readonly BindableProperty HeaderContentProperty =
            BindableProperty.Create(nameof(HeaderContent), typeof(View), typeof(SfTabItem), null);
        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(SfTabItem), null);

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public View HeaderContent { get => (View)GetValue(HeaderContentProperty); set => SetValue(HeaderContentProperty, value); }
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    }
}
