/*
 * Picks a DatePicker style from the application resources based on a bound boolean. True gives
 * BoxedDatePickerStyle and anything else gives CustomDatePickerStyle.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace WorkBook.Client.Controls
{
    public class BoxStyleConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool? isBox = value as bool?;
            Style temp = Application.Current.Resources["BoxedDatePickerStyle"] as Style;

            // A value that is not a bool, a false value, or a boxed lookup that yields no Style
            // all fall back to the custom style. If that lookup also fails, null is returned.
            if (isBox == null || isBox == false || temp == null)
            {
                temp = Application.Current.Resources["CustomDatePickerStyle"] as Style;
            }

            return temp;
        }

        /// <summary>
        /// Only one-way bindings are supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
