namespace WorkBook.Client.Converter.Sheduling
{
    using System;
    using System.Windows.Data;
    using RadiantQ.Windows.Controls.Gantt;
    using WorkBook.Client.Controls;
    using WorkBook.Server.Services.JobBook.JobScheduling;
    using WorkBook.Server.Services.SchedulingBook.GanttView;

    /// <summary>
    /// Converter used in Task binding for the Planned effort value in the scheduling diagram.
    /// It is binded to a value in the diagram called WorkTime, which is calcucated from the starttime and endtime.</summary>
    public class EndTimeToEffortConverter : IValueConverter
    {
        /// <summary>
        /// Must be set before use, because effort and end dates are computed from its
        /// WorkTimeSchedule.
        /// </summary>
        public GanttControl Control { get; set; }

        #region IValueConverter Members

        /// <summary>
        /// When endtime is changed the converter calculates the Effort value
        /// based on start and end time minus non working hours and relations to parent. 
        /// The value is represetned and edited in the cell WorkTime.</summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // These are kept outside the try block so the catch can build a message naming the
            // task and its dates.
            DateTime? StartGanttDate = null;
            DateTime? EndGanttDate = null;
            int? taskID = null;

            try
            {
                if (parameter is ScheduleGanttJobTask)
                {
                    ScheduleGanttJobTask task = (ScheduleGanttJobTask)parameter;
                    // A missing date is recorded as DateTime.MinValue for the error message only.
                    // GetTaskEffort still gets the nullable value.
                    StartGanttDate = task.StartDate ?? new DateTime();
                    EndGanttDate = task.EndDate ?? new DateTime();
                    taskID = task.TaskId;
                    return GetTaskEffort(task.StartDate, task.EndDate, task.TaskId);
                }
                else if (parameter is TaskList)
                {
                    TaskList task = (TaskList)parameter;
                    StartGanttDate = task.StartDate;
                    EndGanttDate = task.EndDate;
                    taskID = task.ID;
                    return GetTaskEffort(task.StartDate, task.EndDate, task.ID);
                }
            }
            catch (Exception)
            {
                string errorMessage = string.Format("RadiantQ parameter error, operation aborted.");
                // The message names the task only when the dates and the id were captured before
                // the failure.
                if (StartGanttDate != null && EndGanttDate != null && taskID != null)
                {
                    errorMessage = string.Format("Parameter conversion error on task {0}.", taskID);
                    if (StartGanttDate > EndGanttDate)
                    {
                        errorMessage += string.Format(" Start date beyond end date.", taskID);
                    }
                }

                WorkBookMessageInputBox.Show(errorMessage, "Fatal error", MessageBoxButtons.OK);
            }

            // Parameters of any other type, and failures, give null.
            return null;
        }

        public TimeSpan GetTaskEffort(DateTime? start, DateTime? end, int? id)
        {
            // Without a task id the effort is zero and the schedule is not asked.
            if (id == null)
            {
                return new TimeSpan();
            }
            TimeSpan timespan = new TimeSpan();
            //Correct the end date towards non-working hours and calculate effort.
            try
            {
                // Null dates become DateTime.MinValue here.
                timespan = Control.WorkTimeSchedule.GetEffort(start.GetValueOrDefault(), end.GetValueOrDefault());
            }
            catch (ArgumentOutOfRangeException argumentException)
            {
                string error = string.Format("Invalid arguments in task {0}, task start date exceeds end date.", id);
                // An out-of-range error, when start is after end, is rethrown so that Convert
                // shows the task-specific message.
                throw new Exception(error);
            }
            catch (Exception exception)
            {
                //Do nothing, if not already in proper format the data format will 
                //translate this, this operation must be nonintrusive 
            }

            // Any other failure leaves a zero TimeSpan, so the cell shows no effort.
            return timespan;
        }

        /// <summary>
        /// Not in use in the diagram (feature used to set the endtime to make the worktime 
        /// value to a defined number, this may be used in future releases).</summary>
        /// <param name="value">Counter value from the payload (the planned effort calculation).</param>
        /// <param name="targetType">The datatype of the value.</param>
        /// <param name="parameter">Reference to the technology object describing the conversion parameters.</param>
        /// <param name="culture">NA</param>
        /// <returns>The endtime value converted from the incoming value number of hours.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //Calculate a new enddatetime out of the worktimeschedule


            //Needed to convert from   Object to timespan before calculating endtime
            //This convertion does conflict with 'endtimeconverter'
            TimeSpan timespan = (TimeSpan)value;
            // A non-TaskList parameter gives null here, and the resulting exception is swallowed
            // below, so a default DateTime is returned.
            TaskList taskItem = parameter as TaskList;
            DateTime endDate = new DateTime();

            //Correct the end date towards non-working hours and calculate effort.
            try
            {
                endDate = Control.WorkTimeSchedule.GetEnd(taskItem.StartDate, timespan);
            }
            catch (Exception exception)
            {
            }

            return endDate;
        }

        #endregion
    }
}
