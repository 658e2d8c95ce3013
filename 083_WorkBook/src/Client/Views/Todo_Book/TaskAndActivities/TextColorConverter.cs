/*
 * Converter that gives a red text brush for an unfinished ScheduleTaskListResult past its due
 * point, and a black brush otherwise, including for a value of any other type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Server.Services.Todo.TaskAndActivities;
namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    public class TextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var brush = new SolidColorBrush();
            brush.Color = Colors.Black;
            if (value is ScheduleTaskListResult)
            {
                var item = value as ScheduleTaskListResult;
                DateTime? date = item.EndDate;

                if (item.EndTime.HasValue)
                {
                    // The due point joins EndDate's day with EndTime's time of day. For example,
                    // EndTime 09:00 today, now 10:00 and Done false gives red.
                    date = new DateTime( item.EndDate.Year, item.EndDate.Month, item.EndDate.Day, item.EndTime.Value.Hour, item.EndTime.Value.Minute, item.EndTime.Value.Second);
                    if ((date < DateTime.Now) && !item.Done)
                    {
                        brush.Color = Colors.Red;
                    }
                }
                else
                {
                    // Without EndTime only days are compared, so a task due today stays black
                    // until the next day starts.
                    if (((DateTime)date).Date < DateTime.Now.Date && !item.Done)
                    {
                        brush.Color = Colors.Red;
                    }

                }


            }
            return brush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
