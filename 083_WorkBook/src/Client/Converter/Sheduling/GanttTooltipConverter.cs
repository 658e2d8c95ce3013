using System;
using System.Globalization;
using System.Windows.Data;
using RadiantQ.Windows.Controls.Gantt.View;

namespace WorkBook.Client.Converter.Sheduling
{
    /// <summary>
    /// Written from its caller (SchedulingGanttTab gives it as the Gantt's tooltip converter; no file holds it): a bar's
    /// tooltip from its activity view, headed as TaskToToolTipContentConverter beside it heads its tooltip ("Phase: " for
    /// indent level 0, else "Task: "), with the activity's start and end and its progress. The plan's Gantt holds the
    /// scheduling context's task list rows, which TaskToToolTipContentConverter (over the job book's JobTask) cannot read.
    /// </summary>
    public class GanttTooltipConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var activityView = value as IActivityView;
            if (activityView == null || activityView.Activity == null)
                return null;

            var activity = activityView.Activity;
            var header = string.Format(activityView.IndentLevel == 0 ? "Phase: {0}" : "Task: {0}", activity.ActivityName);
            return string.Format(culture, "{0}{1}{2:d} - {3:d}{1}{4:0}%", header, Environment.NewLine, activity.StartTime, activity.EndTime, activity.ProgressPercent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
