/*
 * Shows a start marker only in the day column whose date equals the task's start date. The day is
 * FirstDate plus the 1-based parameter minus one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Net.NetworkInformation;
using System.Windows.Data;
using WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix;



namespace WorkBook.Client.Views.Scheduling
{   
    public class TriangleStartVisibilityConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            ScheduleTaskMatrix stm = value as ScheduleTaskMatrix;

            
			// Both dates are required here as well, so a task with a start date but no end date
			// shows no start marker.
			if(stm==null || stm.TaskEndDate==null || stm.TaskStartDate==null) return Visibility.Collapsed;
			
            int day = int.Parse(parameter.ToString())-1;

            DateTime d = stm.FirstDate.Value.AddDays(day);
             
            // A task starting two days after FirstDate matches parameter "3", since 3 − 1 = 2 days
            // are added; the times of day are ignored.
            if ((stm.TaskStartDate.Value.Date)==d.Date)
            {
                return Visibility.Visible;
            }

            else

                return Visibility.Collapsed;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }


    }
}
