/*
 * Shows a marker in a day column when that day lies within a row's task period. The parameter is a
 * 1-based day number counted from the row's FirstDate: parameter "3" tests FirstDate plus 2 days.
 * The marker is visible only if that date falls between TaskStartDate and TaskEndDate, both
 * inclusive and compared by date.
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
    public class TaskPeriodVisibilityConverter : IValueConverter
    {
        

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            ScheduleTaskMatrix stm = value as ScheduleTaskMatrix;
			
			// Rows without both task dates collapse before any date arithmetic is done.
			if(stm==null || stm.TaskEndDate==null || stm.TaskStartDate==null) return Visibility.Collapsed;
			
            int day = int.Parse(parameter.ToString())-1;
            DateTime d = stm.FirstDate.Value.AddDays(day);

            if (stm != null && stm.TaskStartDate != null && stm.TaskEndDate != null && d.Date >= stm.TaskStartDate.Value.Date && d.Date <= stm.TaskEndDate.Value.Date)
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
