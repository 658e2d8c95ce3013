/*
 * Builds a TaskSpecificLook for a Gantt bar from the alpha, red, green and blue values stored on
 * the TaskList behind the DataBoundActivity passed as the converter parameter. Those values become
 * a bottom-to-top gradient fill with a black outline that shares their alpha. The progress fill
 * depends on TaskStatus. A null value or a missing parameter returns 0, and any channel that
 * cannot be read as a byte returns null.
 */
using System;
using RadiantQ.Windows.Controls.Gantt.View;
using System.Windows.Media;
using System.Windows.Controls;
using RadiantQ.Windows.Controls.Gantt.Model;
using RadiantQ.Windows.Controls.Gantt;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client
{
    public class RGBToColourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var db = parameter as DataBoundActivity;

            if (value == null || db == null)
            {
                return 0;
            }

            byte alpha, r, g, b;
            LinearGradientBrush LinearBarColour;
            var oo = (db.DataSource as TaskList).BarColourAlpha;
            var pp = (db.DataSource as TaskList).BarColourRed;
            var qq = (db.DataSource as TaskList).BarColourGreen;
            var ww = (db.DataSource as TaskList).BarColourBlue;

            // Each channel is converted through ToString and byte.TryParse, so all four must be
            // whole numbers from 0 to 255. For example, a red of 300 makes the whole conversion
            // return null.
            if (byte.TryParse(oo.ToString(), out alpha) && byte.TryParse(pp.ToString(), out r) && byte.TryParse(qq.ToString(), out g) && byte.TryParse(ww.ToString(), out b))

            {
                LinearBarColour = new LinearGradientBrush();
                // Relative coordinates: offset 0 is the bottom of the bar and offset 1 is the top.
                LinearBarColour.StartPoint = new System.Windows.Point(0, 1);
                LinearBarColour.EndPoint = new System.Windows.Point(0, 0);
                // With stops at 0.25 and 1, the lower quarter is the solid task colour, which then
                // fades to white of the same alpha at the top.
                LinearBarColour.GradientStops.Add(new GradientStop() { Color = Color.FromArgb(alpha, 255, 255, 255), Offset = 1 });
                LinearBarColour.GradientStops.Add(new GradientStop() { Color = Color.FromArgb(alpha, r, g, b), Offset = 0.25 });
            }
            else
                return null;

            var dataItem = db.DataSource as TaskList;

            TaskSpecificLook look;
            // The two looks differ only in the progress fill: light gray when TaskStatus is true,
            // black otherwise.
            if (dataItem.TaskStatus)
                look = new TaskSpecificLook()
                {
                    TaskItemBarFill = LinearBarColour,
                    TaskItemBarStroke = new SolidColorBrush(Color.FromArgb(alpha, 0, 0, 0)),
                    TaskItemProgressFill = new SolidColorBrush(Colors.LightGray),
                };
            else
                look = new TaskSpecificLook()
               {
                   TaskItemBarFill = LinearBarColour,
                   TaskItemBarStroke = new SolidColorBrush(Color.FromArgb(alpha, 0, 0, 0)),
                   TaskItemProgressFill = new SolidColorBrush(Colors.Black),
               };

            return look;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)  
        {
            throw new NotImplementedException();
        }


    }
}
