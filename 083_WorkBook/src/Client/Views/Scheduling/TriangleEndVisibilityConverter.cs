/*
 * Shows an end marker only in the day column whose date equals the task's end date. It uses the
 * same 1-based day number from FirstDate as the period converter, so parameter "1" is FirstDate
 * itself.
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
    public class TriangleEndVisibilityConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            ScheduleTaskMatrix stm = value as ScheduleTaskMatrix;
			
			// Both task dates are required, even though only the end date is compared.
			if(stm==null || stm.TaskEndDate==null || stm.TaskStartDate==null) return Visibility.Collapsed;
			
            int day = int.Parse(parameter.ToString())-1;

            DateTime d = stm.FirstDate.Value.AddDays(day);

            // Only the date parts are compared, so an end time anywhere within that day still
            // matches.
            if ((stm.TaskEndDate.Value.Date)==d.Date)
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
