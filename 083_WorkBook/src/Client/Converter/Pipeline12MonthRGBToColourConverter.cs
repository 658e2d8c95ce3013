/*
 * Produces the Gantt task bar look for a pipeline item. The colour is read from the ARGB channels
 * of the PipelineGanttData bound to the DataBoundActivity that is passed as the parameter. The
 * bound value is only checked for null. The result is a vertical gradient fill from the bar colour
 * to white, a border at the same alpha, and a black progress fill.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using RadiantQ.Windows.Controls.Gantt.Model;
using RadiantQ.Windows.Controls.Gantt.View;
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;

namespace WorkBook.Client.Converter
{
    public class Pipeline12MonthRGBToColourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
           
            // A null value or a parameter that is not a DataBoundActivity returns 0, not null.
            if (value == null || (parameter as DataBoundActivity) == null) return 0;

            PipelineGanttData item = (parameter as DataBoundActivity).DataSource as PipelineGanttData;

            byte alpha, red, green, blue;
            // Each channel is converted through its text form into a byte, so a channel such as
            // 300 or -1 fails to parse and the converter returns null.
            if (byte.TryParse(item.BarColourAlpha.ToString(), out alpha)
                && byte.TryParse(item.BarColourRed.ToString(), out red)
                && byte.TryParse(item.BarColourGreen.ToString(), out green)
                && byte.TryParse(item.BarColourBlue.ToString(), out blue))
            { }
            else
                return null;

          
            var linear = new LinearGradientBrush();

            // Start and end points run from top to bottom, so the gradient spans the bar's height.
            linear.StartPoint = new Point(0, 0);
            linear.EndPoint = new Point(0, 1);

            // Stops are placed by offset, not by the order they are added. The top quarter is the
            // solid bar colour, which then fades to white at the bottom, both at the item's alpha.
            // For example, ARGB 255,200,0,0 gives red fading to white.
            linear.GradientStops.Add(new GradientStop
            {
                Color = Color.FromArgb(alpha, 255,255,255),
                Offset = 1.0
            });

            linear.GradientStops.Add(new GradientStop
            {
                Color = Color.FromArgb(alpha,red,green,blue),
                Offset = 0.25
            });

            // The border uses the item's alpha, so a translucent bar gets a translucent black
            // outline, while the progress fill is always opaque black.
            var ret = new TaskSpecificLook
            {
                

                TaskItemBarFill = linear,

                TaskItemBarStroke = new SolidColorBrush(Color.FromArgb(alpha,0,0,0)),
                TaskItemProgressFill = new SolidColorBrush(Colors.Black),
            };

            return ret;


        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
