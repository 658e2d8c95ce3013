/*
 * Two one-way value converters turn a Gantt item into text for an info popup: one gives the task
 * name and the other gives the start date. Each converter first checks for a TaskResizeTracker,
 * which carries a resize that is still in progress. It then checks for a plain IActivity. Any
 * other value yields null.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using RadiantQ.Windows.Controls.Gantt.View;
using RadiantQ.Windows.Controls.Gantt.Model;

namespace WorkBook.Client.Views.JobSheduling
{
    public class InfoPopupTaskNameConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TaskResizeTracker trt = value as TaskResizeTracker;
            if (trt != null)
                return trt.Activity.ActivityName;

            IActivity act = value as IActivity;
            if (act != null)
                return act.ActivityName;

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only source-to-target conversion is supported, so a two-way binding that writes back
            // through this converter throws.
            throw new NotImplementedException();
        }

        #endregion
    }
    public class InfoPopupStartTimeConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TaskResizeTracker trt = value as TaskResizeTracker;
            if (trt != null)
            {
                DateTime end = trt.ProposedEnd;
                // The start comes from the proposed values and not from the activity, so it
                // reflects the resize as it happens; for example, an end on the 10th with a 3-day
                // duration shows the 7th.
                DateTime start = end.Subtract(trt.ProposedDuration);
                // ToShortDateString formats with the current thread culture, not the culture
                // argument.
                return start.ToShortDateString();
            }

            IActivity act = value as IActivity;
            if (act != null)
            {
                return act.StartTime.ToShortDateString();
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
