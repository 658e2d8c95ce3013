/*
 * Two converters feed the simple task list. One maps a numeric day type to Visible or Collapsed
 * according to the category named in the parameter. The other turns a day's allocated hours into a
 * fraction of its day hours for sizing, capped at 1.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using WorkBook.Server.Services.Home.SimpleTaskView;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    /// <summary>
    /// Converter for converting data in SimpleTaskList results into values for UI elements
    /// </summary>
    public class SimpleTaskListDayTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int daytype = 0;

            // A boxed int? arrives as an int or as null, so null and non-integer values keep day
            // type 0, which no category matches.
            if (value is int)
                daytype = (int)value;
            
            if (value is int?)
                daytype = (int?)value ?? 0;

            // WorkDay and HasTask match 1, Holiday 5, Leave 6–8, Education 9, and Weekend 2 or 4.
            // An unknown or null parameter gives Collapsed.
            switch (parameter as string)
            {
                case "WorkDay":
                    if (daytype == 1) return Visibility.Visible; break;
                case "Holiday":
                    if (daytype == 5) return Visibility.Visible; break;
                case "Leave":
                    if (daytype == 6 || daytype == 7 || daytype == 8) return Visibility.Visible; break;
                case "Education":
                    if (daytype == 9) return Visibility.Visible; break;
                case "Weekend":
                    if (daytype == 2 || daytype == 4) return Visibility.Visible; break;
                case "HasTask":
                    if (daytype == 1) return Visibility.Visible; break;
                default:
                    return Visibility.Collapsed;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Converter for converting data in SimpleTaskList results for UI elements to sizing columns
    /// </summary>
    public class SimpleTaskListScaleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double result = 0;

            if (value is TaskListSimpleDayDataResult)
            {
                TaskListSimpleDayDataResult dayData = value as TaskListSimpleDayDataResult;
                decimal dayHours = dayData.DayHours ?? 0;

                // Zero, negative or missing DayHours leave the result at 0, avoiding division by
                // zero. Any parameter other than "Allocated" also yields 0.
                if (dayHours > 0)
                {
                    switch (parameter as string)
                    { 
                        case "Allocated":
                            // Allocated 6 with DayHours 8 gives 0.75; Allocated 10 gives 1.25,
                            // which is cut to 1 below.
                            result = (double)(dayData.Allocated / dayHours); 
                            break;
                    }
                }
            }

            // Only the upper bound is clamped; a negative ratio passes through unchanged.
            result = Math.Min(result, 1);

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
