using System;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Server.Services.Todo.WeekView;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Colours a day's hour cell of the task week view: the value is the cell border's name, the day
    /// key "D1" to "D7" (as the week's totals name their days), the parameter the row's task. A day
    /// without capacity (Capacity1 to Capacity7 zero) is shown light gray, every other day stays
    /// transparent.
    /// </summary>
    public class BackgroundWeekViewConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            TodoListWeek task = parameter as TodoListWeek;
            if (value != null && task != null)
            {
                decimal? capacity = GetCapacity(task, value.ToString());
                if (capacity.HasValue && capacity.Value == 0)
                {
                    return new SolidColorBrush(Colors.LightGray);
                }
            }

            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        private static decimal? GetCapacity(TodoListWeek task, string day)
        {
            switch (day)
            {
                case "D1": return task.Capacity1;
                case "D2": return task.Capacity2;
                case "D3": return task.Capacity3;
                case "D4": return task.Capacity4;
                case "D5": return task.Capacity5;
                case "D6": return task.Capacity6;
                case "D7": return task.Capacity7;
            }

            return null;
        }
    }
}
