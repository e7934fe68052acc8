/*
 * Turns a bound DateTime, int or TimeSpan into display text. The converter parameter supplies the
 * fallback text for null values and for counts that are not positive. Each branch checks the
 * runtime type name, then parses the value's string form back. A value of any other type gets a
 * fixed message, and converting back throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MelvoZa.Converters
{
    public class DateToStringConverter : IValueConverter
    {
        #region IValueConverter implementation


        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value shows the parameter's text, so bindings that can be null need a
            // parameter.
            if (value == null)
            {
                return(parameter.ToString());
            }

            var message = string.Empty;

            if (value.GetType().Name == nameof(DateTime) && DateTime.TryParse(value.ToString(), out DateTime resultDate))
            {
                // Full month name, two-digit day and four-digit year, formatted in the current
                // thread culture rather than the culture argument.
                message = resultDate.ToString("MMMM dd, yyyy");
            }
            else if(value.GetType().Name == nameof(Int32) && int.TryParse(value.ToString(), out int result))
            {
                // For example, 3 gives "3 visitas.", while 0 or a negative count falls back to the
                // parameter text.
                message = result > 0 
                         ? $"{result} visitas."
                         : parameter.ToString();
            }
            else if (value.GetType().Name == nameof(TimeSpan) && TimeSpan.TryParse(value.ToString(), out TimeSpan resultTimeSpan))
            {
                // For example, 1 hour 30 minutes gives "01:30 hrs"; hh shows only the hours part,
                // so 26 hours gives "02:00 hrs".
                message = string.Format(@"{0:hh\:mm} hrs", resultTimeSpan);
            }
            else
            {
                // Reached when parsing fails or the type is unhandled, and the message names which
                // type failed.
                message = value.GetType().Name switch
                {
                   nameof(DateTime) => "Fecha no valida",
                   nameof(Int32) => "Numero no valido",
                   nameof(TimeSpan) => "Tiempo no valido",
                    _ => "La conversion no ha sido implementada",
                };
            }

            return message;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
