/*
 * Turns an hours value into the visibility of a "green" or "red" indicator, chosen by the
 * converter parameter. Values above 1 show red and hide green. It works only one way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Globalization;


namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public class HoursVisibilityConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            decimal actual = 0;

            // If parsing fails, actual stays 0, so text such as "abc" counts as 1 or less and
            // shows green.
            decimal.TryParse(value.ToString(),out actual);

            switch (parameter.ToString())
            {
                case "green":
                    // For example, 1.5 collapses green, while exactly 1 leaves it visible.
                    return actual > 1 ? Visibility.Collapsed : Visibility.Visible;

                case "red":
                    return actual > 1 ? Visibility.Visible : Visibility.Collapsed;

                // Any other parameter hides the element whatever the value.
                default:
                    return Visibility.Collapsed;
            }

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
