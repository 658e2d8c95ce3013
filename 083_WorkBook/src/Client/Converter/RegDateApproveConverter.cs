/*
 * Shows a date as the current culture's short date, then " , ", then the first three letters of
 * its localized day name. Anything that is not a DateTime gives null, and ConvertBack throws
 * NotImplementedException.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Converter
{
    public class RegDateApproveConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
            {
                // ToLocalTime treats an Unspecified kind as UTC and leaves a Local one unchanged.
                DateTime deliveryDate = ((DateTime)value).ToLocalTime();
                CultureInfo _CultureInfo = CultureInfo.CurrentCulture;
                var item1 = deliveryDate.ToString(_CultureInfo.DateTimeFormat.ShortDatePattern);
                var daysName = _CultureInfo.DateTimeFormat.DayNames;
                // DayOfWeek.ToString() always gives English names, which DateFromUSDate turns into
                // the Sunday-first index that DayNames uses. A Wednesday gives 3, which is
                // "Wednesday" in en-US and is shortened to "Wed".
                var item2 = daysName[DateFromUSDate(deliveryDate.DayOfWeek.ToString())];
                return item1 + " , " + item2.Substring(0, 3);
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        private int DateFromUSDate(string dayName)
        {
            int Day = 0;
            switch (dayName)
            {
                case "Monday":
                    Day = 1;
                    break;
                case "Tuesday":
                    Day = 2;
                    break;
                case "Wednesday":
                    Day = 3;
                    break;
                case "Thursday":
                    Day = 4;
                    break;
                case "Friday":
                    Day = 5;
                    break;
                case "Saturday":
                    Day = 6;
                    break;
                case "Sunday":
                    Day = 0;
                    break;
            }
            return Day;
        }
    }
}
