/*
 * Builds a day column header from a start date and a day-offset parameter. The result is the
 * shifted day's weekday name, abbreviated and upper-cased, above its short date without the year.
 * The weekday name comes from a basic-setting enum description list, and the date text comes from
 * ShortDateNoYearConverter.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class DaysColumnHeaderConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            if (value is DateTime && !String.IsNullOrEmpty(parameter.ToString()))
            {
                var date = (DateTime)value;
                // The parameter is a zero-based offset added to the bound date, so "0" is the
                // start date itself; a non-numeric parameter makes int.Parse throw.
                var day = int.Parse(parameter.ToString());
                var endDate = date.AddDays(day);
                var cultureInfo = CultureInfo.CurrentCulture;
                var enumdescripDic =
                    Helper.EnumMessageBasicSettingHelper.GetEnumDescr((int)BasicSettingEnum.WeekName)
                        .ToDictionary(x => x.EnumVal);

                ShortDateNoYearConverter cvt =new ShortDateNoYearConverter();
                string curDate  = cvt.Convert(endDate, null, null, cultureInfo).ToString();

                // DayOfWeek numbers Sunday as 0, so it is remapped to 7, and the lookup key runs
                // from 1 for Monday to 7 for Sunday.
                int dow = (int)endDate.DayOfWeek;
                if (dow == 0) dow = 7;
                var dayOfWeek = enumdescripDic[dow].EnumDescr1;
                // A name of three or more characters becomes, for example, "MON" plus a line break
                // and the date; a shorter name is returned alone, without the date.
                if (dayOfWeek.Length >= 3)
                    return dayOfWeek.Substring(0, 3).ToUpper() +Environment.NewLine+ curDate;
                return dayOfWeek;
            }
            return null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
