/*
 * Turns a bound TaskColor, or a colour ID found among the TaskColor items of a DomainDataSource
 * passed as the converter parameter, into an opaque brush made from its red, green and blue bar
 * values. Anything unresolved or unparsable gives a transparent brush, and conversion is one-way.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client
{
    public class TaskColourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null values are transparent
            TaskColor task = value as TaskColor;
            DomainDataSource dataSource = parameter as DomainDataSource;
            // This is null unless the value is a boxed int, so an ID of another numeric type ends
            // up transparent.
            int? colorId = value as int?;
            if (task == null)
            {
                if (colorId == null || dataSource == null)
                    return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);

                // The first item with a matching ID wins; if none matches, the brush below is
                // transparent.
                task = dataSource.Data.OfType<TaskColor>().Where(p => p.ColorID == colorId).FirstOrDefault();
            }

            if (task == null)
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);

            byte r = 0, g = 0, b = 0;

            // Each channel goes through its string form, so a value outside 0 to 255, such as 300,
            // fails parsing and gives transparent instead of wrapping.
            if (byte.TryParse(task.BarColourRed.ToString(), out r))
            {
                if (byte.TryParse(task.BarColourGreen.ToString(), out g))
                {
                    if (byte.TryParse(task.BarColourBlue.ToString(), out b))
                    {
                        return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, r, g, b));
                    }
                }
            }

            return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
