/*
 * Returns false for the first displayed item of a Syncfusion list view and true for the rest, for
 * the timeline line above each row. The converter parameter must be the SfListView, and the bound
 * value is the row's item, looked up in its displayed items.
 */
using Syncfusion.ListView.XForms;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    public class IndexToVisibleOnlyRowsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int index = (parameter as SfListView).DataSource.DisplayItems.IndexOf(value);

            return index != 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((bool)value) ? 1 : 0;
        }
    }
}
