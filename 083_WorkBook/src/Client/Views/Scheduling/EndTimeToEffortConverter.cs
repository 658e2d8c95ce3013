/*
 * Turns a Gantt job task's start and end dates into a working-time effort for XAML bindings, and
 * turns an edited effort back into an end date. Both directions read the task from the binding's
 * ConverterParameter, not from the bound value. The calendar arithmetic is done by Schedule8X5
 * from RadiantQ's WorkTimeSchedule. Convert reports failures in a message box and yields null,
 * while ConvertBack silently yields a default DateTime.
 */
namespace WorkBook.Client.Views.Scheduling
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows.Data;

    using static RadiantQ.Windows.Controls.Gantt.WorkTimeSchedule;

    using WorkBook.Client.Controls;
    using WorkBook.Server.Services.SchedulingBook.GanttView;

	/// <summary>
	/// Used inside Binding-object in XAML templates.
	/// </summary>
	public class EndTimeToEffortConverter : IValueConverter
	{
		/// <summary>
		/// Converts the start and end dates of the task given as parameter to the task Effort shown in the view.
		/// </summary>
	    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
	    {
	        ScheduleGanttJobTask jobTask = null;

	        try
	        {
	            // The bound value is ignored, and a missing or wrongly typed parameter yields
	            // null.
	            jobTask = parameter as ScheduleGanttJobTask;

	            if (jobTask == null)
	            {
	                return null;
	            }

                return GetTaskEffort(jobTask);
	        }
	        catch (Exception)
	        {
	            // Fallback text for when no task was obtained; it is replaced below once a task is
	            // known.
	            string errorMessage = string.Format("RadiantQ parameter error, operation aborted.");

                if (jobTask != null)
	            {
	                errorMessage = string.Format("Parameter conversion error on task {0}.", jobTask.RecordId);

	                DateTime? startDate = jobTask.StartDate;
	                DateTime? endDate = jobTask.EndDate;

	                // Start after end is the case GetTaskEffort turns into an exception, so the
	                // message names it. If either date is unset, only the task id is reported.
	                if (startDate.HasValue && endDate.HasValue && startDate > endDate)
	                {
	                    errorMessage += string.Format(" Start date beyond end date.", jobTask.RecordId);
	                    
	                }
	            }

                // After the box closes, control falls through to the final return null.
                WorkBookMessageInputBox.Show(errorMessage, "Fatal error", MessageBoxButtons.OK);
	        }

	        return null;
	    }

        /// <summary>
        /// Calculates the given task Effort.
        /// </summary>
        public static TimeSpan GetTaskEffort(ScheduleGanttJobTask task)
        {
            // Zero duration, which is returned when the schedule call fails with anything other
            // than ArgumentOutOfRangeException.
            var effort = new TimeSpan();
            try
            {
                // Casting an unset nullable date throws InvalidOperationException, which the
                // general catch absorbs, so the zero effort comes back.
                effort = Schedule8X5.GetEffort((DateTime)task.StartDate, (DateTime)task.EndDate);
            }
            catch (ArgumentOutOfRangeException)
            {
                string errorMessage = string.Format("Invalid arguments in task {0}, task start date exceeds end date.", task.RecordId);
                // Rewrapped so that Convert's catch reports the failure with the task id.
                throw new Exception(errorMessage);
            }
            catch (Exception)
            {
            }
            
            return effort;
        }

		/// <summary>
		/// Converts the task Effort to an DateTime object to be stored in the datasource. 
		/// </summary>
	    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
	    {
	        // The unboxing sits outside the try, so a value that is not a TimeSpan throws back to
	        // the binding.
	        var effort = (TimeSpan)value;
            var task = parameter as ScheduleGanttJobTask;
	        var endDate = new DateTime();
	        
	        try
	        {
                // A null task or an unset start date throws here and is caught, so
                // DateTime.MinValue is returned.
                endDate = Schedule8X5.GetEnd((DateTime)task.StartDate, effort);
	        }
	        catch (Exception)
	        {
	        }
	        
            return endDate;
	    }
	}
}
