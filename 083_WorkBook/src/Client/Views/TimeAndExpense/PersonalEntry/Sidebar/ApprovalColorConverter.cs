/*
 * Maps a bound value to a brush for XAML data binding: negative decimals are shown in red and all
 * other values in black. Converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Sidebar
{
    public class ApprovalColorConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush returnColor = new SolidColorBrush();
            returnColor.Color = Colors.Black;

            // Only a boxed decimal passes this test, so -1.5m gives red, but a double -1.5, an
            // int, or null stays black.
            if (value is decimal && (decimal)value < 0)
            {
                returnColor.Color = Colors.Red;
            }

            return returnColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
