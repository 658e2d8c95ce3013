/*
 * Chooses the background brush for one day cell of a weekly time-registration row. The bound value
 * is the row, and the converter parameter names the day as "D1" to "D7". Convert checks the day's
 * lock flag and the row's LockAll flag first, then the day's holiday flag, using two helpers that
 * map the day key to the matching numbered property. Locked cells are light gray, holiday cells
 * orange, and all others transparent; conversion is one-way.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Converter
{
    public class BackgroundHourConverter : IValueConverter
    {
        private string convertType;

        public BackgroundHourConverter()
        {
        }

        public BackgroundHourConverter(string convertType)
        {
            this.convertType = convertType;
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                TimeRegWeekEdit currentTimeRegWeekEdit = value as TimeRegWeekEdit;
                if (currentTimeRegWeekEdit != null)
                {
                    string day = parameter.ToString();

                    int? isDayLocked = IsDayLocked(currentTimeRegWeekEdit, day);
                    // When neither the day lock nor LockAll has any value, the cell is transparent
                    // and the holiday flag is never read. So with Lock3 and LockAll both null,
                    // IsHoliday3 = 1 still gives transparent. An unknown day key makes IsDayLocked
                    // return null, so it also ends here unless LockAll is set.
                    if (isDayLocked == null
                        && currentTimeRegWeekEdit.LockAll == null)
                    {
                        return new SolidColorBrush(Colors.Transparent);
                    }

                    // Null counts as 0 here, so only a non-zero flag locks. With Lock3 null and
                    // LockAll 0, control passes on to the holiday test. Locking takes priority
                    // over holiday colouring.
                    if (isDayLocked.GetValueOrDefault() != 0
                        || currentTimeRegWeekEdit.LockAll.GetValueOrDefault() != 0)
                    {
                        return new SolidColorBrush(Colors.LightGray); // if is locked light gray will be the color for the cell
                    }

                    if (IsDayHoliday(currentTimeRegWeekEdit, day).GetValueOrDefault() != 0)
                    {
                        return new SolidColorBrush(Colors.Orange); // if is holiday will cell's background will be orange
                    }
                }
            }

            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// Maps the day key to its LockN property by exact, case-sensitive comparison; any other
        /// key returns null.
        /// </summary>
        private static int? IsDayLocked(TimeRegWeekEdit currentTimeRegWeekEdit, string day)
        {
            if (day == "D1")
                return currentTimeRegWeekEdit.Lock1;

            if (day == "D2")
                return currentTimeRegWeekEdit.Lock2;

            if (day == "D3")
                return currentTimeRegWeekEdit.Lock3;

            if (day == "D4")
                return currentTimeRegWeekEdit.Lock4;

            if (day == "D5")
                return currentTimeRegWeekEdit.Lock5;

            if (day == "D6")
                return currentTimeRegWeekEdit.Lock6;

            if (day == "D7")
                return currentTimeRegWeekEdit.Lock7;

            return null;
        }

        private static int? IsDayHoliday(TimeRegWeekEdit currentTimeRegWeekEdit, string day)
        {
            if (day == "D1")
                return currentTimeRegWeekEdit.IsHoliday1;

            if (day == "D2")
                return currentTimeRegWeekEdit.IsHoliday2;

            if (day == "D3")
                return currentTimeRegWeekEdit.IsHoliday3;

            if (day == "D4")
                return currentTimeRegWeekEdit.IsHoliday4;

            if (day == "D5")
                return currentTimeRegWeekEdit.IsHoliday5;

            if (day == "D6")
                return currentTimeRegWeekEdit.IsHoliday6;

            if (day == "D7")
                return currentTimeRegWeekEdit.IsHoliday7;

            return null;
        }
    }
}
