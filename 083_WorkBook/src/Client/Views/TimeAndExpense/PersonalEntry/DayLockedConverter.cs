/*
 * Chooses an icon resource path for a TimeReg by testing its states in a fixed priority: LockNum
 * 1, approval status 40, approval status 20, IsLocked, then not billable. A null value gets the
 * plain lock icon, while a non-TimeReg value or one matching no test returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public class DayLockedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
				return "/Workbook.SharedResources;component/Resources/lock_6px.png";
            }
            var timeRegHeader = value as TimeReg;
            if (timeRegHeader != null)
            {
                // Earlier tests win, so an entry with LockNum 1 that also has ApprovalStatus 40
                // shows the blue lock, not the approval icon.
                if (timeRegHeader.TimeRegLockText != null && timeRegHeader.TimeRegLockText.LockNum == 1)
                {
					return "/Workbook.SharedResources;component/Resources/lock_blue_6px.png";
                }
                // The approval checks also require TimeRegLockText; when it is null, only the
                // IsBillable test can match.
                if (timeRegHeader.TimeRegLockText != null && timeRegHeader.ApprovalStatus == 40)
                {
					return "/Workbook.SharedResources;component/Resources/Approve_8.png";
                }
                if (timeRegHeader.TimeRegLockText != null && timeRegHeader.ApprovalStatus == 20)
                {
					return "/Workbook.SharedResources;component/Resources/Question_8.png";
                }
                if (timeRegHeader.TimeRegLockText != null && timeRegHeader.TimeRegLockText.IsLocked == true)
                {
					return "/Workbook.SharedResources;component/Resources/lock_6px.png";
                }
                if (timeRegHeader.IsBillable == false)
                {
					return "/Workbook.SharedResources;component/Resources/NotBillable8.png";
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
