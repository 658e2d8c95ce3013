/*
 * Formats a DateTime, or text that parses as one under the invariant culture, as 24-hour "HH:mm".
 * Anything else, including null, becomes null. ConvertBack always throws.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Converter class for showing a time in correct format.
    /// </summary>
    public class TimeConverter : IValueConverter
    {
        /// <summary>
        /// Converts a datetime to only hours
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            DateTime dt;

            if (value is DateTime)
            {
                dt = (DateTime)value;
                // The invariant culture keeps the colon separator whatever the user's settings
                // are; 9:07 in the morning prints "09:07" and 14:05 prints "14:05".
                return dt.ToString("HH:mm", CultureInfo.InvariantCulture);
            }


            if (DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                return dt.ToString("HH:mm", CultureInfo.InvariantCulture);
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new Exception();
        }
    }
}
