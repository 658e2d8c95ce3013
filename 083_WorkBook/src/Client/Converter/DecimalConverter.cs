/*
 * Binding converter between decimals and text. Convert formats a value in the current culture,
 * using the parameter as the format string (default "0"), and shows zero as blank. ConvertBack
 * parses text back to a decimal or null.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class DecimalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                decimal retMinutes = 0;
                var strMinutes = value.ToString();

                // Text that fails to parse leaves retMinutes at 0 and reaches the else branch, so
                // it shows as "0"; only a parsed zero yields null.
                if (decimal.TryParse(strMinutes, out retMinutes) && retMinutes == 0)
                {
                    return null;
                }
                else
                {
                    // The binding's culture is replaced, so 1.5 with parameter "0.00" shows as
                    // "1,50" under a comma-decimal culture.
                    culture = System.Globalization.CultureInfo.CurrentCulture;
                    var retVal = retMinutes.ToString(parameter != null ? parameter.ToString() : "0", culture);
                    return retVal;
                }
            }

            else
            {
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                var strMinutes = value.ToString();                           
                decimal minutes = 0;

                // Values come back as decimal: "1.5" gives 1.5, while "" becomes null.
                if (decimal.TryParse(strMinutes, out minutes))
                {
                    return minutes;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return value;
            }
        }
    }
}
