/*
 * Turns a bound value into a text brush: a value whose trimmed string form parses to the integer 2
 * gives opaque red, and anything else gives black. This includes null, non-numbers and any other
 * number.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
namespace WorkBook.Client.Views.Expenditures
{
   public class ColorConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int state;
            // Trimming lets padded text still match, so " 2 " gives red, while "abc" or null fall
            // back to black.
            if (value == null || !int.TryParse(value.ToString().Trim(), out state)) return new SolidColorBrush(Colors.Black);

            switch (state)

                {
                    case 2:
                        return new SolidColorBrush(Color.FromArgb(255,255,0,0));
                                       
                    default:                       
                        return new SolidColorBrush(Colors.Black);                    
                }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings can use this converter, because writing a value back through
            // it throws.
            throw new NotImplementedException();
        }
    }
}
