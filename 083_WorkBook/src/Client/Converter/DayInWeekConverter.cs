/*
 * Turns a bound DateTime into the upper-cased first three letters of its weekday name in the
 * current culture. Convert gets the English enum name from DayOfWeek, maps it to an index with
 * DateFromUSDate, and then reads that index from the culture's DayNames. ConvertBack always
 * returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class DayInWeekConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The value must be a boxed DateTime. Any other non-null type makes this cast
                // throw.
                DateTime date = (DateTime)value;
                // The culture argument passed in by the binding is ignored. The current culture
                // decides the language.
                CultureInfo info = CultureInfo.CurrentCulture;
                System.Globalization.DateTimeFormatInfo dtfi = info.DateTimeFormat;
                // DayOfWeek.ToString() always gives the English enum name, so the switch below
                // matches in every culture. DayNames starts at Sunday, which is why Sunday maps to
                // 0. For example, "Wednesday" maps to 3, and in en-US DayNames[3] is "Wednesday".
                string dayName = dtfi.DayNames[this.DateFromUSDate(date.DayOfWeek.ToString())];
                // Continuing the example, "Wednesday" becomes "Wed" and then "WED". ToUpper uses
                // the current culture's casing rules.
                return dayName.Substring(0, 3).ToUpper();
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Any name the switch does not list keeps the initial 0, so it falls back to the Sunday
        /// slot.
        /// </summary>
        private int DateFromUSDate(string dayName)
        {
            int dateFromUSDate = 0;

            switch(dayName)
            {
                case "Monday":
                    dateFromUSDate = 1;
                    break;
                case "Tuesday":
                    dateFromUSDate = 2;
                    break;
                case "Wednesday":
                    dateFromUSDate = 3;
                    break;
                case "Thursday":
                    dateFromUSDate = 4;
                    break;
                case "Friday":
                    dateFromUSDate = 5;
                    break;
                case "Saturday":
                    dateFromUSDate = 6;
                    break;
                case "Sunday":
                    dateFromUSDate = 0;
                    break;
            }

            return dateFromUSDate;
        }
    }
}
