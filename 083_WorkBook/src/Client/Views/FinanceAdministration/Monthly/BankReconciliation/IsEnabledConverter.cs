using System;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    /// <summary>
    /// Class which returns true when a value is present and no parameter is given
    /// </summary>
    public class IsEnabledConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Any non-null parameter forces false, whatever the value.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return (value != null);
            }

            return false;
        }

        /// <summary>
        /// One-way only; a two-way binding throws here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Class which converts a boolean value to it's opposite value
    /// </summary>
    public class NotConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a bool. Unboxing null throws NullReferenceException, and any other
            // type throws InvalidCastException.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
