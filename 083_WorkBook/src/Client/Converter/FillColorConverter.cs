/*
 * Picks a fill brush in one of two modes, chosen by the converter parameter. When the parameter is
 * a time-registration row, the value is a day key "D1" to "D7". IsDescriptionRequired then reports
 * whether the row demands a description while that day's hours are empty, and returns the day's
 * description text for the colour choice. When the parameter is the string "ActivityDate", the
 * value is read as a date and compared with today's local date. Any case that no branch matches
 * gives a transparent brush.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Converter
{
    public class FillColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string descr = null;

            // check the fill color in Planing/Weekly/Task Details
            // table responsable with the combination task/activity
            if (value != null && parameter != null)
            {
                // Here the roles are the reverse of BackgroundHourConverter: the row arrives as
                // the parameter and the day key as the value.
                if(parameter is TimeRegWeekEdit)
                {
                    TimeRegWeekEdit currentTimeRegWeekEdit = parameter as TimeRegWeekEdit;

                    if (currentTimeRegWeekEdit != null)
                    {
                        bool isEmptyHours = IsDescriptionRequired(currentTimeRegWeekEdit, value.ToString(), out descr);
                        // When a description is required and the hours are empty, a filled
                        // description gives yellow and a null or empty one gives red; for example,
                        // DescrReq 1, D2 null and Descr2 "" gives red. Green needs hours entered
                        // and a non-empty description, which can only happen when DescrReq is
                        // non-zero. Otherwise control falls through to the date check.
                        if (isEmptyHours)
                        {
                            if (!string.IsNullOrEmpty(descr))
                            {
                                return new SolidColorBrush(Colors.Yellow);
                            }
                            else
                            {
                                return new SolidColorBrush(Colors.Red);
                            }
                        }
                        else if (!isEmptyHours && descr != null && descr != String.Empty)
                        {
                            return new SolidColorBrush(Colors.Green);
                        }
                    }
                }


                // check  fill color which corespond to submission activity 
                // from Planning/My week form
                if (parameter.Equals("ActivityDate"))
                {
                    // A boxed DateTime unboxes to a value, while any other type gives null and
                    // ends in transparent. Only the date part is compared, so a time earlier today
                    // still counts as today: past dates are red, today green and future dates
                    // transparent.
                    DateTime? currentActivity = value as DateTime?;

                    if (currentActivity.HasValue)
                    {
                        if (currentActivity.Value.Date < DateTime.Today.Date)
                        {
                            return new SolidColorBrush(Colors.Red);
                        }

                        if (currentActivity.Value.Date == DateTime.Today.Date)
                        {
                            return new SolidColorBrush(Colors.Green);
                        }

                        if (currentActivity.Value.Date > DateTime.Today.Date)
                        {
                            return new SolidColorBrush(Colors.Transparent);
                        }
                    }
                }
            }

            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #region [ private methods ]

        // check if there is neccessary for comment for the combination task/activity from self-reporting
        private static bool IsDescriptionRequired(TimeRegWeekEdit currentTimeRegWeekEdit, string day, out string description)
        {
            // A null or 0 DescrReq skips the switch, leaving description null and the result
            // false, so the caller picks none of yellow, red or green.
            if (currentTimeRegWeekEdit.DescrReq != null && currentTimeRegWeekEdit.DescrReq.GetValueOrDefault(0) != 0)
            {
                // Each day key returns that day's description and whether its hour field DN is
                // null; an unmatched key breaks out to the null/false result below.
                switch (day)
                {
                    case "D1":
                        description = currentTimeRegWeekEdit.Descr1;
                        return (currentTimeRegWeekEdit.D1 == null ? true : false);
                    case "D2":
                        description = currentTimeRegWeekEdit.Descr2;
                        return (currentTimeRegWeekEdit.D2 == null ? true : false);
                    case "D3":
                        description = currentTimeRegWeekEdit.Descr3;
                        return (currentTimeRegWeekEdit.D3 == null ? true : false);
                    case "D4":
                        description = currentTimeRegWeekEdit.Descr4;
                        return (currentTimeRegWeekEdit.D4 == null ? true : false);
                    case "D5":
                        description = currentTimeRegWeekEdit.Descr5;
                        return (currentTimeRegWeekEdit.D5 == null ? true : false);
                    case "D6":
                        description = currentTimeRegWeekEdit.Descr6;
                        return (currentTimeRegWeekEdit.D6 == null ? true : false);
                    case "D7":
                        description = currentTimeRegWeekEdit.Descr7;
                        return (currentTimeRegWeekEdit.D7 == null ? true : false);
                    default:
                        break;
                }
            }

            description = null;

            return false;
        }
        #endregion
    }
}
