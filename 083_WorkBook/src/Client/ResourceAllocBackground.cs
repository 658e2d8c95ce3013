/*
 * Tints a cell by weekday. The bound value's ViewFromDate is read dynamically and the parameter is
 * parsed as a day offset from it. Weekend days get a translucent red brush; every other case stays
 * transparent, including null or unparsable input.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Client;
using System.Windows;

namespace WorkBook.Client
{
    public class ResourceAllocBackground : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush result = new SolidColorBrush(Colors.Transparent);

            if (value == null
                || parameter == null)
                return result;

            dynamic ctrl = value;
            DateTime viewFromDate = (DateTime)ctrl.ViewFromDate;

            int id;
            if (!int.TryParse(parameter.ToString(), out id))
                return result;
            
            // A Friday ViewFromDate with parameter "1" gives Saturday, so the tint applies;
            // parameter "3" gives Monday and stays transparent.
            DateTime calculatedDate = viewFromDate.Add(new TimeSpan(id, 0, 0, 0));

            if (calculatedDate.DayOfWeek == DayOfWeek.Saturday
                || calculatedDate.DayOfWeek == DayOfWeek.Sunday)
                result = new SolidColorBrush(Color.FromArgb(50, 180, 50, 50));

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
