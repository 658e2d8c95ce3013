/*
 * Shows a bound hours amount only when it is non-null and non-zero, so null and 0 both collapse.
 * The value must be a boxed decimal for the cast to succeed.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class VisibleHoursConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value!=null)
            {
                if((decimal)value==0)
                    return Visibility.Collapsed;
            }
            else
                return Visibility.Collapsed;
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns a constant Visible instead of converting anything back.
            return Visibility.Visible;
        }

        #endregion
    }
}
