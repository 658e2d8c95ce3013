/*
 * Carries the query that checks whether time may be entered on a task or job on a given date,
 * answered with a TimeEntryAllowedDetailsVisualization. Every member except Date is nullable, so
 * the service can tell which ones the caller supplied. The ids name what to check, and the two
 * flags switch parts of the check on or off.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/allowed/details", "GET", Summary = "Check time entry is allowed on the task or job, with details")]
    public class TimeEntryAllowedCheckDetailsRequest : IReturn<TimeEntryAllowedDetailsVisualization>
    {
        [ApiMember(Name = "EmployeeId", ParameterType = "Query", DataType = "Integer", IsRequired = false, Description = "Id of the employee for whom to check whether time entry is allowed, this will default to current user if not set.")]
        public int? EmployeeId { get; set; }

        [ApiMember(Name = "TaskId", ParameterType = "Query", DataType = "Integer", IsRequired = false, Description = "TaskId to check for")]
        public int? TaskId { get; set; }

        [ApiMember(Name = "JobId", ParameterType = "Query", DataType = "Integer", IsRequired = false, Description = "JobId to check for")]
        public int? JobId { get; set; }

        /// <summary>
        /// Date is a non-nullable DateTime, so a request that leaves it out binds
        /// default(DateTime), which is DateTime.MinValue, rather than null.
        /// </summary>
        [ApiMember(Name = "Date", ParameterType = "Query", DataType = "string", Format = "date", IsRequired = true, Description = "The date for when the time entry will be added")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Nullable, so null (not sent) stays distinct from an explicit false; how null is treated
        /// is up to the handling service.
        /// </summary>
        [ApiMember(Name = "CheckWeek", ParameterType = "Query", DataType = "string", Format = "date", IsRequired = false, Description = "If true, then the entire week of the given date will be checked")]
        public bool? CheckWeek { get; set; }

        [ApiMember(Name = "ActivityId", ParameterType = "Query", DataType = "Integer", IsRequired = false, Description = "Activity to check for")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Also nullable, so an absent flag arrives as null and not as false.
        /// </summary>
        [ApiMember(Name = "SkipAccountingPeriodCheck", ParameterType = "Query", DataType = "boolean", IsRequired = false, Description = "If true, the accounting period check is skipped.")]
        public bool? SkipAccountingPeriodCheck { get; set; }
    }
}
