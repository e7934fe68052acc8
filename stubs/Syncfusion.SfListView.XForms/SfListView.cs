// Stand-in for Syncfusion.SfListView.XForms (not served here): SfListView as a plain Forms view.
// It lays out one row per display item of its DataSource (the ItemsSource, grouped when the
// DataSource has a GroupDescriptor) from ItemTemplate, or GroupHeaderTemplate for a group header
// (a DataTemplateSelector is asked per item), and lays out again when ItemsSource or its
// collection changes. The size/selection/layout properties are kept without behaviour.
// A front end taps a row with TapItem/DoubleTapItem (selecting its item, raising SelectionChanged
// when the selection changes) and reads the row views from Rows.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Syncfusion.DataSource;
using Xamarin.Forms;
using ListDataSource = Syncfusion.DataSource.DataSource;

namespace Syncfusion.ListView.XForms
{
    public class SfListView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(object), typeof(SfListView), null, propertyChanged: OnItemsSourceChanged);
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SfListView), null, propertyChanged: Relayout);
        public static readonly BindableProperty GroupHeaderTemplateProperty =
            BindableProperty.Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), typeof(SfListView), null, propertyChanged: Relayout);
        public static readonly BindableProperty DataSourceProperty =
            BindableProperty.Create(nameof(DataSource), typeof(ListDataSource), typeof(SfListView), null, propertyChanged: Relayout,
                defaultValueCreator: b => new ListDataSource());
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfListView), null, BindingMode.TwoWay);
        public static readonly BindableProperty SelectionModeProperty =
            BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(SfListView), SelectionMode.Single);
        /// <summary>
        /// AutoFitMode and ItemSize are only stored; the library sizes each row by ItemSize, or by
        /// its content with AutoFitMode.Height.
        /// </summary>
        public static readonly BindableProperty AutoFitModeProperty =
            BindableProperty.Create(nameof(AutoFitMode), typeof(AutoFitMode), typeof(SfListView), AutoFitMode.None);
        public static readonly BindableProperty ItemSizeProperty =
            BindableProperty.Create(nameof(ItemSize), typeof(double), typeof(SfListView), 40d);
        public static readonly BindableProperty ItemSpacingProperty =
            BindableProperty.Create(nameof(ItemSpacing), typeof(Thickness), typeof(SfListView), default(Thickness));
        public static readonly BindableProperty IsScrollBarVisibleProperty =
            BindableProperty.Create(nameof(IsScrollBarVisible), typeof(bool), typeof(SfListView), true);
        /// <summary>
        /// A GridLayout makes the library lay items out in SpanCount columns; here rows always
        /// stack in one column.
        /// </summary>
        public static readonly BindableProperty LayoutManagerProperty =
            BindableProperty.Create(nameof(LayoutManager), typeof(LayoutBase), typeof(SfListView), null);

        /// <summary>
        /// The rows sit in a StackLayout with no ScrollView, so unlike the library's list this one
        /// never scrolls, and IsScrollBarVisible changes nothing.
        /// </summary>
        readonly StackLayout stack = new StackLayout { Spacing = 0 };
        readonly List<View> rows = new List<View>();

        public SfListView() => Content = stack;

        public event ItemTappedEventHandler ItemTapped;
        public event ItemDoubleTappedEventHandler ItemDoubleTapped;
        public event ItemSelectionChangedEventHandler SelectionChanged;

        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
        public ListDataSource DataSource { get => (ListDataSource)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public AutoFitMode AutoFitMode { get => (AutoFitMode)GetValue(AutoFitModeProperty); set => SetValue(AutoFitModeProperty, value); }
        public double ItemSize { get => (double)GetValue(ItemSizeProperty); set => SetValue(ItemSizeProperty, value); }
        public Thickness ItemSpacing { get => (Thickness)GetValue(ItemSpacingProperty); set => SetValue(ItemSpacingProperty, value); }
        public bool IsScrollBarVisible { get => (bool)GetValue(IsScrollBarVisibleProperty); set => SetValue(IsScrollBarVisibleProperty, value); }
        public LayoutBase LayoutManager { get => (LayoutBase)GetValue(LayoutManagerProperty); set => SetValue(LayoutManagerProperty, value); }

        /// <summary>The row views, one per DataSource.DisplayItems entry, in order.</summary>
        public IReadOnlyList<View> Rows => rows;

        /// <summary>Taps row <paramref name="index"/>: selects its item and raises ItemTapped.</summary>
        public void TapItem(int index) => ItemTapped?.Invoke(this, new ItemTappedEventArgs(Select(index)));

        /// <summary>Double-taps row <paramref name="index"/>: selects its item and raises ItemDoubleTapped.</summary>
        public void DoubleTapItem(int index) => ItemDoubleTapped?.Invoke(this, new ItemDoubleTappedEventArgs(Select(index)));

        /// <summary>
        /// Selection here always replaces the single SelectedItem even with SelectionMode.Multiple,
        /// where the library adds to its selected items instead.
        /// </summary>
        object Select(int index)
        {
            var item = DataSource.DisplayItems[index];
            var old = SelectedItem;
            if (item is GroupResult || Equals(item, old))
                return item;
            SelectedItem = item;
            SelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(new[] { item }, old == null ? new object[0] : new[] { old }));
            return item;
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var list = (SfListView)bindable;
            if (oldValue is INotifyCollectionChanged oldItems)
                oldItems.CollectionChanged -= list.OnCollectionChanged;
            if (newValue is INotifyCollectionChanged newItems)
                newItems.CollectionChanged += list.OnCollectionChanged;
            list.Relayout();
        }

        static void Relayout(BindableObject bindable, object oldValue, object newValue) => ((SfListView)bindable).Relayout();

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Relayout();

        /// <summary>
        /// Every display item gets a new row on each call, and any change to the collection
        /// rebuilds all rows; the library instead makes rows only for the visible items and reuses
        /// them as the list scrolls.
        /// </summary>
        void Relayout()
        {
            DataSource.Source = ItemsSource as IEnumerable;
            rows.Clear();
            stack.Children.Clear();
            foreach (var item in DataSource.DisplayItems)
            {
                var template = item is GroupResult ? GroupHeaderTemplate : ItemTemplate;
                if (template is DataTemplateSelector selector)
                    template = selector.SelectTemplate(item, this);
                var content = template?.CreateContent();
                var row = content as View ?? (content as ViewCell)?.View
                    ?? new Label { Text = ((item as GroupResult)?.Key ?? item)?.ToString() };
                row.BindingContext = item;
                rows.Add(row);
                stack.Children.Add(row);
            }
        }
    }

    public enum SelectionMode { Single, Multiple }

    public enum AutoFitMode { None, Height }

    public abstract class LayoutBase { }

    public class GridLayout : LayoutBase
    {
        public int SpanCount { get; set; }
    }

    public delegate void ItemTappedEventHandler(object sender, ItemTappedEventArgs e);

    public delegate void ItemDoubleTappedEventHandler(object sender, ItemDoubleTappedEventArgs e);

    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    public class ItemSelectionChangedEventArgs : System.EventArgs
    {
        internal ItemSelectionChangedEventArgs(IList<object> addedItems, IList<object> removedItems)
        {
            AddedItems = addedItems;
            RemovedItems = removedItems;
        }

        public IList<object> AddedItems { get; }
        public IList<object> RemovedItems { get; }
    }

    public class ItemTappedEventArgs : System.EventArgs
    {
        internal ItemTappedEventArgs(object itemData) => ItemData = itemData;

        public object ItemData { get; }
    }

    public class ItemDoubleTappedEventArgs : System.EventArgs
    {
        internal ItemDoubleTappedEventArgs(object itemData) => ItemData = itemData;

        public object ItemData { get; }
    }
}
