/*
 * Binding converter that turns an input layout's error text into its HasError flag: true while
 * there is a message, false for null or empty text. Converting back is not supported and throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    public class ErrorToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
