/*
 * Computes a fill ratio for a day's bar by dividing hours from a summary or detail day result by
 * that day's DayHours, with the parameter choosing which hours to use. Summary days support
 * Capacity (DayCap) and Task (DayTask), and detail days support Allocated. Other value types,
 * other parameters and non-positive DayHours give 0.
 */
using System;
using System.Windows;
using System.Windows.Data;
using WorkBook.Server.Services.SchedulingBook;

namespace WorkBook.Client.Views.Scheduling
{
    public class TaskScaleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            double result = 0;

            if (value is ScheduleEmployeeTaskSummaryDayDataResult)
            {
                var day = value as ScheduleEmployeeTaskSummaryDayDataResult;
                decimal dayHours = day.DayHours.GetValueOrDefault();
                // The positive check avoids a decimal division by zero, which would throw; a
                // missing DayHours becomes 0 and is caught here too.
                if (dayHours > 0 )
                {
                    switch (parameter as string)
                    {
                        case "Capacity":
                            result = (double)(day.DayCap.GetValueOrDefault() / dayHours);
                            break;
                        case "Task":
                            result = (double)(day.DayTask.GetValueOrDefault() / dayHours);
                            break;

                    }
                }
            }
            else if (value is ScheduleEmployeeTaskDetailDayDataResult)
            {
                var day = value as ScheduleEmployeeTaskDetailDayDataResult;
                decimal dayHours = day.DayHours.GetValueOrDefault();
                if (dayHours > 0)
                {
                    switch (parameter as string)
                    {
                        case "Allocated":
                            result = (double)(day.Allocated / dayHours);
                            break;
                    }
                }
            }

            // Clamps overload to 1: for example, DayTask 10 over DayHours 8 gives 1.25, which is
            // shown as 1. Negative ratios pass through unchanged.
            result = Math.Min(result, 1);
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
