/*
 * Binding converter that shows a value as its absolute amount with two decimals, formatted in the
 * current thread's culture; the culture argument is ignored.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Threading;

namespace WorkBook.Client.Controls.Time
{
    public class CultureNumberConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            decimal parseNumber = 0.0M;
            if (value == null)
                return null;

            if(decimal.TryParse(value.ToString(), out parseNumber))
            {
                // Text is parsed with the current culture, so -3.456 becomes "3.46". Null or
                // unparsable input gives null.
                return Math.Abs(parseNumber).ToString("0.00", 
                    Thread.CurrentThread.CurrentCulture);
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Returns the edited value unchanged.
            return value;
        }
    }
}
