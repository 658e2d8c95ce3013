/*
 * Two-way converter that passes a DateTime through unchanged, then on ConvertBack keeps the date
 * part of the edited value and restores the time of day from the last converted one.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Views.Setup.Agent
{
    public class DateConverter : IValueConverter
    {
        /// <summary>
        /// Set by every non-null Convert; until then its time is midnight.
        /// </summary>
        DateTime _original;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                _original = (DateTime) value;
                return value;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                var newDate = (DateTime) value;
                // Seconds are the finest unit kept, so milliseconds from either value are dropped.
                return new DateTime(newDate.Year, newDate.Month, newDate.Day, _original.Hour, _original.Minute, _original.Second);
            }
            return null;
        }
    }
}
