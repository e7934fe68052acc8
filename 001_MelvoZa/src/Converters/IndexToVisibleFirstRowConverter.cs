/*
 * Returns false for the first two items of a Syncfusion list view and true for the rest, for use
 * on row visibility. The converter parameter must be the SfListView, and the bound value is the
 * row's item, looked up in its displayed items.
 */
using Syncfusion.ListView.XForms;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    public class IndexToVisibleFirstRowConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int index = (parameter as SfListView).DataSource.DisplayItems.IndexOf(value);

            // Index 0 or 1 gives false and index 2 gives true.
            return index == 0 || index == 1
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
