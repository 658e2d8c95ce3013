/*
 * Converts between nullable integer IDs and plain integers, showing null as 0 and writing 0 back
 * as null.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class NullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Accepts anything whose text int.Parse can read; for example, "42" gives 42.
                int intValue = int.Parse(value.ToString());
                return intValue;
            }
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int intValue;
            // Null input, non-numeric input and 0 all become null, so a cleared or zero field
            // stores no value. For example, "7" returns 7.
            if (value != null && int.TryParse(value.ToString(), out intValue ))
            {
                if (intValue == 0)
                {
                    return null;
                }
                return intValue;
            }
            return null;
        }
    }
}
