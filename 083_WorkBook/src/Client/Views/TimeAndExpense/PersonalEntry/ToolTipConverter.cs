/*
 * Builds tooltip text for a TimeReg from up to four parts, in order: the labelled public
 * description, the labelled internal comment, the lock description when locked, and "Not
 * billable". Parts are separated by a newline, and the two descriptions by a blank line. A null or
 * non-TimeReg value gives an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public class ToolTipConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = "";

            if (value == null || !(value is TimeReg))
            {
                return str;
            }
            var timeReg = value as TimeReg;
            // The descriptions appear only when RegHrs is set; the lock and billing lines are
            // added whether or not it is.
            if (timeReg.RegHrs != null)
            {
                if (!string.IsNullOrEmpty(timeReg.RegDescr))
                {
                    str = str + Strings.IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_PUBLICDESCRIPTION + "\n" + timeReg.RegDescr;
                }
                if (!string.IsNullOrEmpty(timeReg.RegDescrInternal))
                {
                    if (!string.IsNullOrEmpty(timeReg.RegDescr))
                    {
                        str = str + "\n\n";
                    }
                    str = str + Strings.IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_INTERNALCOMMENT + "\n" + timeReg.RegDescrInternal;
                }
            }
            if (timeReg.TimeRegLockText != null && timeReg.TimeRegLockText.IsLocked == true)
            {
                // A separator is added only after existing text. For example, a locked,
                // non-billable entry without hours yields LockDescr, a newline, then "Not
                // billable".
                if (str.Length > 0)
                {
                    str += "\n";
                }
                str += timeReg.TimeRegLockText.LockDescr;
            }
            if (timeReg.IsBillable == false)
            {
                if (str.Length > 0)
                {
                    str += "\n";
                }
                str += "Not billable";
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
