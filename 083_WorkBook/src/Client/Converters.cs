/*
 * Three one-way value converters read the baseline start and end dates from the TaskList behind a
 * Gantt task bar's bound activity. From those dates they produce a left inset, a pixel width and
 * tooltip text. Each first checks whether the bar is a parent bar and, if so, returns a zero
 * Thickness instead. ConvertBack throws in all three.
 */
using RadiantQ.Windows.Controls.Gantt.View;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using RadiantQ.Windows.Controls.Gantt.Model;

namespace WorkBook.Client
{
    public class LeftConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var control = value as GanttTaskItemBar;
            // Parent bars get a zero Thickness, so no baseline offset is computed for them.
            if (control.IsParent)
                return new Thickness(0);

            var baseLineStartTime =
                (((DataBoundActivity) control.ActivityView.Activity).DataSource as TaskList).BaseLineStartDate.GetValueOrDefault();
            // ConvertTimeToX maps the date to an x position on the bar's timeline, and that
            // position becomes the left part of the returned Thickness.
            var value1 = control.ConvertTimeToX(baseLineStartTime);
            return new Thickness(value1, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class WidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var control = value as GanttTaskItemBar;
            // Parent bars return a Thickness here, not a number.
            if (control.IsParent)
                return new Thickness(0);
            var startdate = ((DataBoundActivity)control.ActivityView.Activity).DataSource as TaskList;
            DateTime baseLineStartTime =
                startdate.BaseLineStartDate.GetValueOrDefault();
            DateTime baseLineEndTime =
               startdate.BaseLineEndDate.GetValueOrDefault();
            
            var value1 = control.ConvertTimeToX(baseLineEndTime);
            var value2 = control.ConvertTimeToX(baseLineStartTime);
            // The width is the pixel distance between the end and start positions. For example, a
            // start at x=120 and an end at x=300 gives 180.
            return value1 - value2;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class TooltipConveter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var control = value as GanttTaskItemBar;
            // As in the other two converters, parent bars return a zero Thickness rather than
            // text.
            if (control.IsParent)
                return new Thickness(0);
            var startdate = (((DataBoundActivity)control.ActivityView.Activity).DataSource as TaskList).BaseLineStartDate.GetValueOrDefault();
         
            DateTime end =
               (((DataBoundActivity)control.ActivityView.Activity).DataSource as TaskList).BaseLineEndDate.GetValueOrDefault();
           
            // ToShortDateString uses the thread's current culture, not the culture argument. The
            // tabs and newlines lay out a heading line followed by Start and End lines.
            return string.Format("\t\t BaseLine \nStart:{0}\nEnd\t :{1}", startdate.ToShortDateString(), end.ToShortDateString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
