/*
 * Binding converter that colors a stylist entry by its busy state, taking the whole item rather
 * than a bool. A null value or one of another type gives Color.Default. A busy stylist gets
 * ColorSource.Color1 and an idle one Color2. Converting back is not supported and throws.
 */
using System;
using System.Globalization;
using MelvoZa.Models;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    public class BoolToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            var manicurista = value as ManicuristaItem;

            if (manicurista == null)
                return Color.Default;

            return manicurista.IsBusy ? manicurista.ColorSource.Color1 : manicurista.ColorSource.Color2;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
