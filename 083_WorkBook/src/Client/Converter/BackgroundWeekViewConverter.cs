using System;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Server.Services.Todo.WeekView;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Colours a day's hour cell of the week view (JobTaskControl): the value is the cell border's
    /// name, whose last digit is the day ("1" Monday to "7" Sunday), and the parameter the row's
    /// TodoListWeek. The day's planned hours (Hrs1 to Hrs7) are set against the same day's capacity
    /// (Capacity1 to Capacity7), as CapacityColourConverter does for a booking: no capacity gives
    /// no colour, hours at or above capacity amber, below it green.
    /// </summary>
    public class BackgroundWeekViewConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var task = parameter as TodoListWeek;
            var name = value as string;
            if (task == null || string.IsNullOrEmpty(name) || !char.IsDigit(name[name.Length - 1]))
                return new SolidColorBrush(Colors.Transparent);

            decimal? hours = null, capacity = null;
            switch (name[name.Length - 1])
            {
                case '1': hours = task.Hrs1; capacity = task.Capacity1; break;
                case '2': hours = task.Hrs2; capacity = task.Capacity2; break;
                case '3': hours = task.Hrs3; capacity = task.Capacity3; break;
                case '4': hours = task.Hrs4; capacity = task.Capacity4; break;
                case '5': hours = task.Hrs5; capacity = task.Capacity5; break;
                case '6': hours = task.Hrs6; capacity = task.Capacity6; break;
                case '7': hours = task.Hrs7; capacity = task.Capacity7; break;
            }

            if (capacity == null)
                return new SolidColorBrush(Colors.Transparent);

            if (hours != null && hours >= capacity)
                return new SolidColorBrush(Color.FromArgb(255, 255, 204, 00));

            return new SolidColorBrush(Color.FromArgb(255, 0, 255, 0));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
