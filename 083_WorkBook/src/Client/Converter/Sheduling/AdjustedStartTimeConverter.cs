/*
 * Shows a Gantt activity's start time, and on an edit moves the new start forward to the next
 * working time in the control's schedule. Convert stores the activity in a field that ConvertBack
 * later writes into. Convert must therefore run for an activity before its edit comes back, and
 * Control must be set.
 */
namespace WorkBook.Client.Converter.Sheduling
{
    using System;
    using System.Windows.Data;
    using RadiantQ.Windows.Controls.Gantt;
    using RadiantQ.Windows.Controls.Gantt.Model;

    public class AdjustedStartTimeConverter : IValueConverter
    {
        private IActivity lastesEdited;

        public GanttControl Control;

        #region IValueConverter Members

        public object Convert(object value,
                                Type targetType,
                                object parameter,
                                System.Globalization.CultureInfo culture)
        {
            IActivity activity = (IActivity)value;
            var startTime = activity.StartTime;

            // Text targets get only the short date and do not record the activity as the last one
            // edited.
            if (targetType == typeof(string))
            {
                return startTime.ToShortDateString();
            }

            lastesEdited = activity;

            return startTime;
        }

        public object ConvertBack(object value, Type targetType,
                                  object parameter, System.Globalization.CultureInfo culture)
        {
            IActivity activity = lastesEdited;
            DateTime startTime = (DateTime)value;

            startTime = Control.WorkTimeSchedule.ConvertToNextWorkingTime(startTime);
            activity.StartTime = startTime;

            return activity;
        }
        #endregion
    }
}
