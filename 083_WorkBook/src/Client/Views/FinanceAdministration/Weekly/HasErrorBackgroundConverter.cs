/*
 * Turns a boolean error flag into a background brush: a boxed true gives red, while false, null or
 * any non-bool value gives transparent.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public class HasErrorBackgroundConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool && (bool)value)
            {
                return new SolidColorBrush(Colors.Red);
            }

            return new SolidColorBrush(Colors.Transparent);
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported; converting back throws.
            throw new NotSupportedException();
        }


        #endregion
    }
}
