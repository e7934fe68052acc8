/*
 * Returns false for the last displayed item of a Syncfusion list view and true for every other
 * row. The converter parameter must be the SfListView, and the bound item is located among its
 * display items.
 */
using Syncfusion.ListView.XForms;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    public class IndexToVisibleLastRowConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var listView = parameter as SfListView;
            var index = listView.DataSource.DisplayItems.IndexOf(value);
            // Index of the final row: with 5 items this is 4, so only the item at index 4 gives
            // false.
            var total = listView.DataSource.DisplayItems.Count - 1;

            return index == total 
                ? false
                : true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns 1 or 0 rather than an item or visibility.
            return ((bool)value) ? 1 : 0;
        }
    }
}
