using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Not in the first commit (TimeSheetApproval and AccountStatement name it as a resource): turns a bool into its
    /// opposite, both ways; a value that is not a bool is handed back unchanged.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
                return !(bool)value;
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return this.Convert(value, targetType, parameter, culture);
        }
    }
}
