/*
 * Turns a bound value into its boolean opposite for one-way bindings; converting back is not
 * supported.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    /// <summary>
    /// Convert data between approval and entry mode
    /// </summary>
    public class ApprovalConventer : IValueConverter
    {
        /// <summary>
        /// <see cref="IValueConverter.Convert"/>
        /// </summary>
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            bool flag = false;
            // The value is parsed from its text, so a bool true and the string "True" both count
            // as true, while text that fails to parse, such as "yes", leaves flag false.
            bool.TryParse(value.ToString(), out flag);
            // So "True" gives false, and both "False" and unparsable text give true.
            return !flag;
        }

        /// <summary>
        /// <see cref="IValueConverter.ConvertBack"/>
        /// </summary>
        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
