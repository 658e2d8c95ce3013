/*
 * Converts between a Gantt task's end date and its effort on the RadiantQ 8x5 work schedule. The
 * task arrives as the converter parameter, not as the bound value. Convert ignores the value and
 * computes the effort from the task's StartDate and EndDate through GetTaskEffort. ConvertBack
 * takes an effort TimeSpan and computes the end date from the task's start with
 * Schedule8X5.GetEnd. Failures in Convert are shown in a message box and yield null, while
 * failures in GetEnd yield a default DateTime.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;
using static RadiantQ.Windows.Controls.Gantt.WorkTimeSchedule;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Converter.Sheduling
{
    /// <summary>
    /// gantt chart end time and effort conversion methods.
    /// </summary>
    public class PipeLineEndTimeToEffortConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// 转化effort
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            PipelineGanttData p = null;
            string exMsg;

            try
            {
                p = parameter as PipelineGanttData;
                if (p == null)
                    return null;

                // GetTaskEffort rethrows a range error as a plain Exception carrying the task ID,
                // and the catch below reports it.
                TimeSpan effort = GetTaskEffort(p);

                return effort;

            }
            catch (Exception)
            {
                exMsg = string.Format("RadiantQ parameter error, operation aborted.");

                if (p != null)
                {
                    exMsg = string.Format("Parameter conversion error on task {0}.", p.ID);
                    // When the start is after the end, a note is added so the message names the
                    // likely cause.
                    if (p.StartDate > p.EndDate)
                        exMsg += string.Format(" Start date beyond end date.", p.ID);
                }

                WorkBookMessageInputBox.Show(exMsg, "Fatal error", MessageBoxButtons.OK);
            }

            return null;
        }

        /// <summary>
        /// This is public and static so effort can be computed outside a binding with the same
        /// schedule rules.
        /// </summary>
        public static TimeSpan GetTaskEffort(PipelineGanttData task)
        {
            TimeSpan effort = new TimeSpan();
            string exMsg;
            try
            {
                // .Value throws if either date is null. That is caught by the general handler
                // below, and a zero TimeSpan is returned.
                effort = Schedule8X5.GetEffort(task.StartDate.Value, task.EndDate.Value);
            }
            catch (ArgumentOutOfRangeException)
            {
                // An ArgumentOutOfRangeException from GetEffort is treated as the start being
                // after the end and is turned into a message naming the task.
                exMsg = string.Format("Invalid arguments in task {0}, task start date exceeds end date.", task.ID);
                throw new Exception(exMsg);
            }
            catch (Exception)
            {
            }

            return effort;
        }

        /// <summary>
        /// 后退Effort 值
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // This cast sits outside the try, so a value that is not a TimeSpan throws to the
            // caller.
            TimeSpan effort = (TimeSpan)value;
            PipelineGanttData task = parameter as PipelineGanttData;

            // If the task or its StartDate is null, or GetEnd fails, this default DateTime is what
            // gets returned.
            DateTime end = new DateTime();
            try
            {
                end = Schedule8X5.GetEnd(task.StartDate.Value, effort);
            }
            catch (Exception)
            {
            }

            return end;
        }

        #endregion
    }
}
