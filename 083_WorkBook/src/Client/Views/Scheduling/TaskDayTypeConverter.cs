/*
 * Turns a day-type number into a Visibility, so a template can show one marker per category, with
 * the converter parameter naming the category. The value may be an int or an int?; any other
 * value, including null, is treated as 0. Each parameter is compared with one or more TaskDayType
 * members. A non-match or an unknown parameter returns Collapsed.
 */
using System;
using System.Windows;
using System.Windows.Data;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Scheduling
{
    public class TaskDayTypeConverter : IValueConverter
    {
        public int Index;
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var dayType = 0;
            if (value is int)
                dayType = (int)value;
            else if (value is int?)
            {
                int? nullableDayType = (int?)value;
                dayType = nullableDayType.GetValueOrDefault();
            }


            switch (parameter as string)
            {
                case "WorkDay":
                    if (dayType == (int)WorkBook.Configuration.TaskDayType.WorkDay)
                        return Visibility.Visible;
                    break;
                case "Holiday":
                    if (dayType == (int)WorkBook.Configuration.TaskDayType.Holiday)
                        return Visibility.Visible;
                    break;
                case "Leave":
                    // Leave groups three day types (SickLeave, M and Other), and any one of them
                    // makes the marker visible.
                    if (dayType == (int)WorkBook.Configuration.TaskDayType.SickLeave
                        || dayType == (int)WorkBook.Configuration.TaskDayType.M
                        || dayType == (int)WorkBook.Configuration.TaskDayType.Other)
                        return Visibility.Visible;
                    break;
                case "Education":
                    if (dayType == (int)WorkBook.Configuration.TaskDayType.Education)
                        return Visibility.Visible;
                    break;
                case "Weekend":
                    // Weekend is visible for the Friday and Saturday members.
                    if (dayType == (int)WorkBook.Configuration.TaskDayType.Friday
                         || dayType == (int)WorkBook.Configuration.TaskDayType.Saturday)
                        return Visibility.Visible;
                    break;
                case "HasTask":
                    // HasTask checks the raw number 1 rather than a TaskDayType member: a value of
                    // 1 shows the marker, and 0 collapses it.
                    if (dayType == 1)
                        return Visibility.Visible;
                    break;
            
            }
       
            return Visibility.Collapsed;


        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack throws, so this converter works only in OneWay bindings.
            throw new NotImplementedException();
        }
    }
}
