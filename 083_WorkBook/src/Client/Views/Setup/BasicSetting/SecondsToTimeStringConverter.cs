/*
 * Converts between a number of seconds and an "hh:mm" string so that durations can be shown and
 * edited in bound controls.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Views.Setup.BasicSetting
{
    public class SecondsToTimeStringConverter : IValueConverter
    {
        /// <summary>
        /// Null gives an empty string, and a value that is not a long counts as 0 and shows
        /// "00:00". For example, 3725 gives "01:02". Only the hours part is shown, without days.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strValue = string.Empty;
            if (value != null)
            {
                long longValue = 0;
                long.TryParse(value.ToString(), out longValue);
                TimeSpan s = TimeSpan.FromSeconds(longValue);
                strValue = s.ToString("hh") + ":" + s.ToString("mm");
            }
            return strValue;
        }

        /// <summary>
        /// A null input gives an empty string. Input with no colon, input that fails to parse, or a
        /// result under one second gives null. For example, "01:30" gives 5400.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            long? time = null;
            if (!value.ToString().Contains(":"))
                return null;
            TimeSpan convertedTimeSpan = new TimeSpan();
            TimeSpan.TryParse(value.ToString(), out convertedTimeSpan);
            if (convertedTimeSpan.TotalSeconds < 1)
            {
                return null;
            }
            time = (long)convertedTimeSpan.TotalSeconds;
            return time;
        }
    }
}
