/*
 * Builds a bar brush from the alpha, red, green and blue columns of the ResourceTaskList held in
 * the bound item's DataContext, so each Gantt bar or row takes its colour from its data row. Items
 * whose DataContext is not a ResourceTaskList get no brush.
 */
using System;
using System.Windows.Data;
using WorkBook.Client.Views.Scheduling;
using System.Windows.Media;
using WorkBook.Server.Services.SchedulingBook;

namespace WorkBook.Client.Views.Scheduling
{
    public class TaskBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // dynamic lets both GanttJob and GanttEmployee pass, since each exposes DataContext; a
            // value with no such member fails at run time.
            var v = value as dynamic;
            if (v.DataContext is WorkBook.Server.Services.SchedulingBook.ResourceTaskList)
            {
                var t = v.DataContext as WorkBook.Server.Services.SchedulingBook.ResourceTaskList;

                // Each channel's Value is read directly, so a null channel throws; the byte cast
                // keeps only the low 8 bits, so 256 becomes 0.
                var sc = new SolidColorBrush(Color.FromArgb((byte)t.BarColourAlpha.Value, (byte)t.BarColourRed.Value, (byte)t.BarColourGreen.Value, (byte)t.BarColourBlue.Value));

                return sc;
            }
            else
            {
                // A null result leaves the bound brush property with no brush.
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
