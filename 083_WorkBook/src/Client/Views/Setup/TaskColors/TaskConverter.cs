/*
 * Turns a SysTaskColor's nullable bar colour channels into a SolidColorBrush for one-way XAML
 * binding. A non-SysTaskColor value gives null, and ConvertBack always throws.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

using WorkBook.Server.Services.Setup.TaskColorSettings;

namespace WorkBook.Client.Views.Setup.TaskColors
{
    public class TaskConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var taskColor = value as SysTaskColor;
            if (taskColor == null) return null;

            byte aVal =0;
            // All three colour channels must be set. If any one is null, the converter returns
            // Colors.Transparent instead of building a brush.
            if (!(taskColor.BarColourRed != null && taskColor.BarColourGreen != null && taskColor.BarColourBlue != null))
            {
                return Colors.Transparent;
            }
            // A null alpha means fully opaque. For example, red 10, green 20 and blue 30 with no
            // alpha give the ARGB colour 255,10,20,30.
            aVal = (byte)(taskColor.BarColourAlpha == null ? 255 : taskColor.BarColourAlpha);
            return new SolidColorBrush(Color.FromArgb(aVal, (byte)taskColor.BarColourRed, (byte)taskColor.BarColourGreen, (byte)taskColor.BarColourBlue));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
