/*
 * A one-way binding converter that gives a red brush for an int value of 0 and a black brush for
 * anything else.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public class RowColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush color = new SolidColorBrush(Colors.Black);
            // A boxed int? holds a plain int, so an int 0 also turns red; null, non-int values and
            // non-zero ints stay black.
            if (value != null && value is int? && ((int?)value) == 0)
            {
                color = new SolidColorBrush(Colors.Red);
            }
            return color;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The color is display-only, so converting back throws.
            throw new NotSupportedException();
        }
    }
}
