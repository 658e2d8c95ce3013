using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Written from its caller (the report parameters' check boxes, bound to the parameter's string Value; no file of the
    /// first commit holds it): "1" and "true" (any case) are checked, anything else unchecked; a checked box writes "1",
    /// an unchecked one "0".
    /// </summary>
    public class StringToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;
            return text != null && (text.Trim() == "1" || text.Trim().Equals("true", StringComparison.OrdinalIgnoreCase));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? "1" : "0";
        }
    }

    /// <summary>
    /// Written from its caller (the report parameters' date pickers, bound to the parameter's string Value; no file of the
    /// first commit holds it): the text is read as a date (the invariant culture first, then the user's); an empty or
    /// unreadable text is no date; a chosen date is written as yyyy-MM-dd, no date as null.
    /// </summary>
    public class ReportParameterStringDateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;
            DateTime date;
            if (!string.IsNullOrWhiteSpace(text)
                && (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    || DateTime.TryParse(text, culture, DateTimeStyles.None, out date)))
            {
                return (DateTime?)date;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null;
        }
    }
}
