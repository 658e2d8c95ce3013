/*
 * Reduces a date to the current culture's short date pattern ("d") for display, and ConvertBack
 * passes edits through unchanged.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Converter class that limits datevalue to shortdate (removes time)
    /// </summary>
    public class ShortDateTimeConverter : IValueConverter
    {
        /// <summary>
        /// Converts date time to date formatted values
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime dt;

            if (value is DateTime)
            {
                dt = (DateTime)value;
                return dt.ToString("d");
            }
            else
            {
                if (value != null)
                {
                    // Text is parsed with the invariant culture first, then with the current
                    // culture, so the invariant reading wins when both succeed. Text that neither
                    // accepts, and null, is returned as it is.
                    if (DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)
                        || DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
                        return dt.ToString("d");
                }
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
