/*
 * Builds a new GantChartTooltip on each call for a Gantt activity view and binds it to the
 * underlying JobTask; conversion back is not supported.
 */
using System;
using System.Windows.Data;
using RadiantQ.Windows.Controls.Gantt.Model;
using RadiantQ.Windows.Controls.Gantt.View;
using WorkBook.Server.Services.JobBook.Scheduling;

namespace WorkBook.Client.Converter.Sheduling
{
    public class TaskToToolTipContentConverter : IValueConverter
    {
        #region Implementation

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            IActivityView activityView = value as IActivityView;

            // The value must be an IActivityView whose Activity is a DataBoundActivity with a
            // JobTask data source. Other inputs throw here or when the task is read.
            JobTask task = ((DataBoundActivity)activityView.Activity).DataSource as JobTask;

            // An IndentLevel of 0 gives "Phase: Name", and deeper levels give "Task: Name " with a
            // trailing space. Setting the DataContext lets the tooltip's XAML bind to the task's
            // fields.
            GantChartTooltip toolTip = new GantChartTooltip { DataContext = task, HeaderText = string.Format(task.IndentLevel == 0 ? "Phase: {0}" : "Task: {0} ", task.TaskName) };

            return toolTip;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
