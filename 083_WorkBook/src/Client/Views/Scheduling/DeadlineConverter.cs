/*
 * Gives a colour string for a deadline: red when the value parses as a date before today, black
 * otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Views.Scheduling
{
    public class DeadlineConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            DateTime d;
                        

            // Only the date parts are compared, so a deadline earlier today still counts as today
            // and stays black. Null or unparsable values also give black, and parsing uses the
            // current culture.
            if (value != null && DateTime.TryParse(value.ToString(), out d) && d.Date < DateTime.Now.Date)
            {
                Color c = new SolidColorBrush(Colors.Red).Color;
                return c.ToString();
            }

            Color c2 = new SolidColorBrush(Colors.Black).Color;
            return c2.ToString();

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
