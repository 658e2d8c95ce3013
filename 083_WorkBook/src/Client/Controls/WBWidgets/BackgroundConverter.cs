/*
 * Colours a binding target by the sign of the bound number: the value's text is parsed as a
 * decimal, giving red for negative, green for positive and transparent for zero or null.
 * Converting back is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.Client.Controls.WBWidgets
{
    public class BackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            SolidColorBrush result = new SolidColorBrush();
            result.Color = Colors.Transparent;
            
            if (value != null)
            {
                // A value whose text is not a number throws a FormatException here.
                decimal t = decimal.Parse(value.ToString());
                if (t < 0)
                    result.Color = Color.FromArgb(255, 255, 87, 87);
                if (t > 0)
                    result.Color = Color.FromArgb(255, 17, 201, 0);
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
