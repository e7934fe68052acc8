/*
 * Hides the timeline line below the last row: a bound Last flag of true gives false, anything
 * else true. Converting back is not supported and throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    public class BoolToVisibleLastRowConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool last && last);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
