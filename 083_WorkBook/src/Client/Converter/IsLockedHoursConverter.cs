/*
 * Tells whether one day's hours are locked in a weekly time-registration row. The row comes in as
 * the converter parameter and the day key "D1" to "D7" as the value, and ReturnLockDX picks the
 * day's LockN flag. The result is a bool, and conversion is one-way.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Converter
{
    public class IsLockedHoursConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                TimeRegWeekEdit currentTimeRegWeekEdit = parameter as TimeRegWeekEdit;

                if (currentTimeRegWeekEdit != null)
                {
                    int? locked = ReturnLockDX(currentTimeRegWeekEdit, value.ToString());

                    // A null flag counts as 0, so the result is true only when the day's lock or
                    // LockAll is non-zero. For example, Lock4 null with LockAll 2 gives true,
                    // while both null or both 0 give false.
                    if ((locked != null
                    || currentTimeRegWeekEdit.LockAll != null)
                    && (locked.GetValueOrDefault() != 0
                        || currentTimeRegWeekEdit.LockAll.GetValueOrDefault() != 0))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// Exact-match lookup; keys outside D1 to D7 return null, leaving LockAll alone to decide.
        /// </summary>
        private static int? ReturnLockDX(TimeRegWeekEdit currentTimeRegWeekEdit, string day)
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
    }
}
