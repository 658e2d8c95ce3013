/*
 * Turns an integer into Visible when it equals the integer parsed from the string converter
 * parameter, and into Collapsed otherwise; with parameter "2", the value 2 gives Visible and 3
 * gives Collapsed.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public class Stupidconverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if ((int)value == int.Parse((string)parameter))
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Converting back ignores its input and always yields Visible.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            return Visibility.Visible;
        }

        #endregion
    }
}
