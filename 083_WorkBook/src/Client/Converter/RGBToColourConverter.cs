/*
 * Turns a Gantt activity's bar colour fields into a TaskSpecificLook for the RadiantQ Gantt
 * control. The colour comes from the TaskList behind the DataBoundActivity passed as
 * ConverterParameter, and the bound value only has to be non-null.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;
using RadiantQ.Windows.Controls.Gantt.Model;
using RadiantQ.Windows.Controls.Gantt.View;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// bruges af controls, der skal specificere en farve, men kan ikke passes direkte ind via DP
    /// vises i GanttControl
    /// </summary>
    public class RGBToColourConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var activity = parameter as DataBoundActivity;
            if (value == null || activity == null) return 0; //object bliver brugt til andet.

            var t = activity.DataSource as TaskList;

            byte a, r, g, b;
            // Each channel goes through its text form and byte.TryParse. Any channel that isn't a
            // whole number from 0 to 255, such as 300, makes the whole result null.
            if (!byte.TryParse(t.BarColourAlpha.ToString(), out a)) return null;
            if (!byte.TryParse(t.BarColourRed.ToString(), out r)) return null;
            if (!byte.TryParse(t.BarColourGreen.ToString(), out g)) return null;
            if (!byte.TryParse(t.BarColourBlue.ToString(), out b)) return null;

            // Vertical gradient: solid task colour from the top down to a quarter of the height,
            // then blending to white at the bottom. Both stops share the parsed alpha.
            LinearGradientBrush ret = new LinearGradientBrush { StartPoint = new Point(0, 0), EndPoint = new Point(0, 1) };
            ret.GradientStops.Add(new GradientStop { Color = Color.FromArgb(a, 255, 255, 255), Offset = 1.0 });
            ret.GradientStops.Add(new GradientStop { Color = Color.FromArgb(a, r, g, b), Offset = 0.25 });

            // The outline is black at the same alpha, while the progress fill is always opaque
            // black. For example, alpha 128 gives a half-transparent bar and outline but a solid
            // progress fill.
            return new TaskSpecificLook
                       {
                           TaskItemBarFill = ret,
                           TaskItemBarStroke =
                               new SolidColorBrush(Color.FromArgb(a, 0, 0, 0)),
                           TaskItemProgressFill = new SolidColorBrush(Colors.Black)
                       };
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
