/*
 * Binding converter that picks a manicurist row's clock image from its IsBusy flag: the busy clock
 * when true, the available one otherwise. Converting back is not supported and throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    public class BoolToClockImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ImageSource.FromFile(value is bool isBusy && isBusy ? "Clock_Busy.png" : "Clock_Available.png");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
