/*
 * Binding converter that picks an image path. It returns the lock icon for a TimeReg whose lock
 * text reports IsLocked true, and the change-value icon for anything else, including null. It is
 * one-way only.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public class TimeEntryLockImage :IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is TimeReg)
            {
                // IsLocked is compared with true, so a null lock text or a null IsLocked counts as
                // unlocked.
                if (((TimeReg)value).TimeRegLockText != null && ((TimeReg)value).TimeRegLockText.IsLocked == true)
                    return "/Workbook.SharedResources;component/Resources/LockTrue.png";
            }
            return "/Workbook.SharedResources;component/Resources/ChangeValueDialog.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
