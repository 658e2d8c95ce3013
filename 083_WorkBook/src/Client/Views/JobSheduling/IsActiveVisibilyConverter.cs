/*
 * Turns a bound bool into a Visibility, and the converter parameter picks which bool value shows
 * the element. With "active", true gives Visible; with "notActive", false gives Visible.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace WorkBook.Client.Views.JobSheduling
{
    public class IsActiveVisibilyConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter must be non-null and the value a boxed bool, or ToString and the cast
            // throw.
            string settings = parameter.ToString();
            bool op = (bool)value;
            if (settings == "active")
            {
                if (op == true)
                {
                    return Visibility.Visible;
                }
            }
            if (settings == "notActive")
            {
                if (op == false)
                {
                    return Visibility.Visible;
                }
            }
            // Any other parameter text, or a mismatch such as false with "active", collapses the
            // element.
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
