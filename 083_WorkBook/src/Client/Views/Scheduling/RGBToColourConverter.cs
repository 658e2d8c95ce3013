/*
 * Turns a Gantt activity's stored ARGB bar colour into a TaskSpecificLook that styles its task
 * bar. Convert reads the colour from the activity passed as the converter parameter; the bound
 * value only has to be non-null.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using RadiantQ.Windows.Controls.Gantt.View;
using RadiantQ.Windows.Controls.Gantt.Model;

namespace WorkBook.Client.Views.Scheduling
{
    /// <summary>
    /// ResourceBoundActivity Color Converter
    /// </summary>
    public class RGBToColourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Check if values are null
            if ((value == null) || (parameter as DataBoundActivity == null))
            {
                // This path gives the integer 0, while a missing colour or an unparsable component
                // gives null.
                return 0;
            }

            object result; // Holds the results value

            // Retrieve the current task object being passed through, and convert it to the correct type
            var CurrentTask = (parameter as DataBoundActivity).DataSource as WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttJobTask;

            // A task with no colour record gets no task-specific look.
            if (CurrentTask.SysTaskColor == null)
            {
                return null;
            }

            // Check if values have been assigned and are valid
            byte alpha, r, g, b;

            // Switching to a Linear Gradient
            LinearGradientBrush brush;

            // Each component is turned into text and parsed back as a byte, so one value outside
            // 0–255 makes the whole conversion return null (for example, red 300).
            if (byte.TryParse(CurrentTask.SysTaskColor.BarColourAlpha.ToString(), out alpha) &&
                byte.TryParse(CurrentTask.SysTaskColor.BarColourRed.ToString(), out r) && byte.TryParse(CurrentTask.SysTaskColor.BarColourGreen.ToString(), out g) &&
                byte.TryParse(CurrentTask.SysTaskColor.BarColourBlue.ToString(), out b))
            {
                brush = new LinearGradientBrush();
                // Offsets run from bottom (0) to top (1): the bar is the task colour up to a
                // quarter of its height, then fades to white at the top, all at the task's alpha.
                brush.StartPoint = new System.Windows.Point(0, 1);
                brush.EndPoint = new System.Windows.Point(0, 0);
                brush.GradientStops.Add(new GradientStop() { Color = System.Windows.Media.Color.FromArgb(alpha, 255, 255, 255), Offset = 1 });
                brush.GradientStops.Add(new GradientStop() { Color = System.Windows.Media.Color.FromArgb(alpha, r, g, b), Offset = 0.25 });

                result = new TaskSpecificLook()
                {
                    TaskItemBarFill = brush,
                    TaskItemBarStroke = new SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha, 0, 0, 0)),
                    TaskItemProgressFill = new SolidColorBrush(Colors.Black)
                };
            }
            else
            {
                return null;
            }

            return result; // Return the retrieved value
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only task-to-look conversion exists, so bindings using this converter must be
            // one-way.
            throw new NotSupportedException();
        }
    }
}
