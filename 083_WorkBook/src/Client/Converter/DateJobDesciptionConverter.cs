/*
 * Builds a display caption for one day of a weekly time-registration row. A WPF binding passes a
 * day key such as "D3" as the value and the row itself as the converter parameter.
 * ConvertToRegDateAndJob turns the key into a date offset from the row's RegDate and takes the
 * weekday and month names from the current culture. It capitalizes the weekday and, when JobId is
 * set, appends the job number and a shortened job name; ConvertBack throws, so conversion is
 * one-way.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;
using System.Globalization;

namespace WorkBook.Client.Converter
{
    public class DateJobDesciptionConverter: IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // With no parameter the binding gets null; a parameter that is not a TimeRegWeekEdit
            // becomes null through the as-cast, and the helper then returns null too.
            if (parameter != null)
            {
                TimeRegWeekEdit timeRegWeekEdit = parameter as TimeRegWeekEdit;
                return ConvertToRegDateAndJob(timeRegWeekEdit, value.ToString());
            }
            else return null;


        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings can use this converter; a binding that pushes a value back
            // will throw here.
            throw new NotImplementedException();
        }

        #endregion


        private string ConvertToRegDateAndJob(TimeRegWeekEdit timeRegWeekEdit, string day)
        {
            string convertedDate = null;

            if (timeRegWeekEdit != null)
            {

                DateTime JustDate = GetSelectedDate(timeRegWeekEdit, day);
                CultureInfo CI = CultureInfo.CurrentCulture;
                DateTimeFormatInfo dateTimeFormatInfo = CI.DateTimeFormat;
                // Month is 1-based and MonthGenitiveNames is 0-based, so March (3) reads index 2.
                string strMonth = dateTimeFormatInfo.MonthGenitiveNames[JustDate.Month - 1];
                // DayOfWeek.ToString always yields English names whatever the culture, so
                // DateFromUSDate maps them to the Sunday-first index that DayNames uses.
                string strDay = dateTimeFormatInfo.DayNames[DateFromUSDate(JustDate.DayOfWeek.ToString())];

                if (timeRegWeekEdit.JobId != null)
                {
                    // Example: RegDate Monday 3 March, key "D3", JobId 42 and JobName "Quarterly
                    // planning review" give "Wednesday 5. March Job 42 - Quarterly plann ..." in
                    // an English culture.
                    convertedDate = ToUpperDate(strDay) + " " + JustDate.Day + ". " + strMonth +
                        " Job " + timeRegWeekEdit.JobId.Value.ToString() + " - " + CutJobName(timeRegWeekEdit.JobName);
                }
                else
                {
                    convertedDate = ToUpperDate(strDay) + " " + JustDate.Day + ". " + strMonth;
                }

            }

            return convertedDate;
        }

        private DateTime GetSelectedDate(TimeRegWeekEdit timeRegWeekEdit, string day)
        {
            int addDays = 0;

            switch (day)
            {
                case "D1":
                    addDays = 1;
                    break;
                case "D2":
                    addDays = 2;
                    break;
                case "D3":
                    addDays = 3;
                    break;
                case "D4":
                    addDays = 4;
                    break;
                case "D5":
                    addDays = 5;
                    break;
                case "D6":
                    addDays = 6;
                    break;
                case "D7":
                    addDays = 7;
                    break;
            }

            // Keys D1 to D7 become offsets 0 to 6, so D1 is RegDate itself; any other key leaves
            // addDays at 0 and yields the day before RegDate.
            return timeRegWeekEdit.RegDate.AddDays(addDays-1);
        }

        private string ToUpperDate(string dateName)
        {
            // Only the first character is upper-cased, using the current culture, so cultures with
            // lowercase day names still show a capitalized weekday.
            string firstUpperLetter = dateName.Substring(0, 1);
            dateName = dateName.Remove(0, 1);
            dateName = dateName.Insert(0, firstUpperLetter.ToUpper());
            return dateName;
        }


        private int DateFromUSDate(string dayName)
        {
            // Returns the DayNames index, where 0 is Sunday and 6 is Saturday; an unmatched name
            // falls back to 0.
            int res = 0;
            switch (dayName)
            {
                case "Monday":
                    res = 1;
                    break;
                case "Tuesday":
                    res = 2;
                    break;
                case "Wednesday":
                    res = 3;
                    break;
                case "Thursday":
                    res = 4;
                    break;
                case "Friday":
                    res = 5;
                    break;
                case "Saturday":
                    res = 6;
                    break;
                case "Sunday":
                    res = 0;
                    break;
            }
            return res;
        }


        private string CutJobName(string jobName)
        {
            if (jobName == null)
            {
                return string.Empty;
            }

            // Names over 15 characters keep their first 15 and gain " ...", so a 20-character name
            // becomes 19 characters.
            if (jobName.Length > 15)
            {
                jobName = jobName.Substring(0, 15);
                jobName = jobName + " ...";
            }

            return jobName;
        }
    }
}
