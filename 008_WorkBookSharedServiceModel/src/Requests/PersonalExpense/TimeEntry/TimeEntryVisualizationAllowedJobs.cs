/*
 * GET request asking whether the employee may enter time on any job; the typed client reads a
 * plain bool. Both filters are nullable, so null marks a value the caller did not send.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/visualization/check/allowed/jobs", Verbs = "GET", Summary = "Check if the user have access to any jobs where they can make a time entry")]
    public class TimeEntryVisualizationAllowedJobs : IReturn<bool>
    {
        [ApiMember(Name = "EmployeeId", Description = "Id of the employee to get job list for.", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? EmployeeId { get; set; }

        [ApiMember(Name = "Date", Description = "Date that time entry is to be added on (filters out jobs in closed finance periods)", IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? Date { get; set; }
    }
}
