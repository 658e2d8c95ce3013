/*
 * Turns a bound value into a color string for a one-way binding. A decimal above 1 gives the red
 * string, and anything else gives one fixed opaque ARGB string.
 */
namespace WorkBook.Client.Controls {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Data;

    public class BackgroundConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Only a boxed decimal greater than 1 picks red. For an int, a double or null, "as
            // decimal?" yields null and the comparison is false, so 1.5m gives red while 1m or the
            // int 2 go to the else branch.
            if (value as decimal? > 1) {
                var brush = new SolidColorBrush(Colors.Red);
                Color c = brush.Color;
                // Returns Color.ToString(), a "#AARRGGBB" text, not the brush that was built.
                return c.ToString();
            }
            else{
                var brush = new SolidColorBrush(Color.FromArgb(255, 141, 208, 255));
                Color c = brush.Color;
                return c.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
