/*
 * Formats the start or end of any bound object as text, found by reflection rather than by type.
 * It reads StartDate, StartTime, EndDate and EndTime where the object has them. The converter
 * parameter "Start" or "End" picks the side. A side with a time gives the date plus that time. A
 * side without one gives the date alone. Only conversion to text is supported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Reflection;

namespace WorkBook.Client.Views.Scheduling
{
    public class DateConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            DateTime? start=null;
            DateTime? end = null;
            DateTime? start_time = null;
            DateTime? end_time = null;
            // The value must not be null. Any property that is found must hold a DateTime or
            // DateTime?, or the cast below throws.
            Type type = value.GetType();
            PropertyInfo start_propertyInfo = type.GetProperty("StartDate");
            PropertyInfo start_time_propertyInfo = type.GetProperty("StartTime");
            PropertyInfo end_propertyInfo = type.GetProperty("EndDate");
            PropertyInfo end_time_propertyInfo = type.GetProperty("EndTime");

            if (start_propertyInfo != null)
                start = (DateTime?)start_propertyInfo.GetValue(value, null);

            if (start_time_propertyInfo != null)
                start_time = (DateTime?)start_time_propertyInfo.GetValue(value, null);

            if (end_propertyInfo != null)
                end = (DateTime?)end_propertyInfo.GetValue(value, null);

            if (end_time_propertyInfo != null)
                end_time = (DateTime?)end_time_propertyInfo.GetValue(value, null);

            // The parameter must not be null. Any text other than "Start" or "End" returns null.
            switch (parameter.ToString())
            {
                case "Start":
                    if (start_time.HasValue)
                    {
                        // This takes the year, month and day from the date property and the hour,
                        // minute and second from the time property. A 14:30:15 time on any date
                        // keeps that date at 14:30:15, and milliseconds are dropped.
                        DateTime startdate= new DateTime(start.Value.Year, start.Value.Month, start.Value.Day,
                                              start_time.Value.Hour, start_time.Value.Minute, start_time.Value.Second);
                        return string.Format("{0:g}",startdate);
                            
                    }
                    else
                        return string.Format("{0:d}", start);
                case "End":
                    if (end_time.HasValue)
                    {
                        DateTime enddate= new DateTime(end.Value.Year, end.Value.Month, end.Value.Day,
                                              end_time.Value.Hour, end_time.Value.Minute, end_time.Value.Second);
                        return string.Format("{0:g}", enddate);
                            
                    }
                    else
                        return string.Format("{0:d}", end);
               
                default:
                    return null;
            }


            
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            // Conversion back from text always throws, so this converter suits one-way bindings
            // only.
            throw new NotSupportedException();
        }
    }
}
