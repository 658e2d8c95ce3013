using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Writes a date as the text of a date picker: the parameter's format when one is given, else the short date of the
    /// culture; back, the text read as a date of that culture. Written for the new accounting year dialog, which binds
    /// its date pickers' Text to a fixed date through it.
    /// </summary>
    public class DateTimeFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is DateTime))
                return value;

            string format = parameter as string;
            return ((DateTime)value).ToString(string.IsNullOrEmpty(format) ? "d" : format, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DateTime date;
            if (value is string && DateTime.TryParse((string)value, culture, System.Globalization.DateTimeStyles.None, out date))
                return date;
            return value;
        }
    }
}
