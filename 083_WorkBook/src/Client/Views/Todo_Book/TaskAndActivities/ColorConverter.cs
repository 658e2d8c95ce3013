/*
 * Value converter that maps a numeric value and a palette parameter, light or normal, to a colour
 * returned as a string, not a brush.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    public class ColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var colorScheme = new SolidColorBrush(Colors.Transparent);
            decimal optionValue = 0;
            // An unparseable value leaves optionValue at 0, so it takes the second string of the
            // branch. For example, "1.5" with "light" returns the first light string, while
            // exactly 1 does not exceed 1 and gets the second.
            decimal.TryParse(value.ToString(), out optionValue);
            switch (parameter.ToString())
            {
                case "light":
                    if (optionValue > 1) return "#FFFF7C7C";
                    return "#FF47E747";
                case "normal":
                    if (optionValue > 1) return "#FFCE0000";
                    return "#FF007C00";

                default:
                    break;
            }
            // Any parameter other than light or normal yields the transparent colour as text.
            return colorScheme.Color.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
