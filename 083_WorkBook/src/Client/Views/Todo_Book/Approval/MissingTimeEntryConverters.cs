/*
 * Binding converters for time entry day rows: one decides whether a row's button is enabled, the
 * other picks the lock or approval icon path for a day. Both work one way only, and ConvertBack
 * throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Globalization;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    /// <summary>
    /// Returns true only for a TimeEntryDayList whose RecordEnabled is true, or for a boxed true.
    /// Null, false, a missing value and any other type all give false.
    /// </summary>
    public class TimeEntryButtonEnabler : System.Windows.Data.IValueConverter
    {  
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is TimeEntryDayList)
            {
                var timeEntry = value as TimeEntryDayList;
                if (!timeEntry.RecordEnabled.HasValue || !timeEntry.RecordEnabled.Value)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (value is Nullable<bool>)
            {
                Nullable<bool> filex = (Nullable<bool>)value;
                if (filex == true && filex.HasValue)
                {
                    return true;
                }
            }
            return false;
        }
                
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
          throw new NotSupportedException();
        }


    }

    /// <summary>
    /// Maps a day to an icon path, checking in this order: no value gives the plain lock, lock
    /// number 1 the blue lock, approval status 40 the approve icon, and a locked day the plain
    /// lock. Each of the last three checks needs TimeRegLockText, and a day matching none of them
    /// gets null, so no image is shown.
    /// </summary>
    public class DayLockedConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
        return ("/Workbook.SharedResources;component/Resources/lock_6px.png");

            if (value is TimeEntryDayList)
            {
                if (((TimeEntryDayList)value).TimeRegLockText != null && ((TimeEntryDayList)value).TimeRegLockText.LockNum == 1)
                    return ("/Workbook.SharedResources;component/Resources/lock_blue_6px.png");

                if (((TimeEntryDayList)value).TimeRegLockText != null && ((TimeEntryDayList)value).ApprovalStatus == 40)
                    return ("/Workbook.SharedResources;component/Resources/Approve_8.png");

                if (((TimeEntryDayList)value).TimeRegLockText != null && ((TimeEntryDayList)value).TimeRegLockText.IsLocked == true)

                    return ("/Workbook.SharedResources;component/Resources/lock_6px.png");
               
            }
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
