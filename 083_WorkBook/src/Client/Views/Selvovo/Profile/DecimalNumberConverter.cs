/*
 * Formats a non-null decimal with "G29" for display and, on the way back, turns an empty string
 * into null so a nullable source can be cleared.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Views.Selvovo.Profile
{
    public class DecimalNumberConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
          
                    // The unboxing cast needs a boxed decimal; "G29" drops trailing zeros, so
                    // 12.500m shows as "12.5".
                    return ((decimal)value).ToString("G29");

            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value is string)
            {
                // Only the empty string is changed; any other string or non-string value is
                // returned as given.
                if ((string)value == "")
                {
                    value = null;
                }
            }
            return value;
        }

        #endregion
    }
}
