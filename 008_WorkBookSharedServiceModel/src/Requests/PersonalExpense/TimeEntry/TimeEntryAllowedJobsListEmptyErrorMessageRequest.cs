/*
 * A request with four optional filters. It declares IReturnVoid, so typed clients read no response
 * body, and its route names no verb, so any HTTP method reaches it.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/allowed/jobs/empty/error/message")]
    public class TimeEntryAllowedJobsListEmptyErrorMessageRequest : IReturnVoid
    {
        [ApiMember(Name = "CustomerId", Description = "Id of the customer to get job list for.", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? CustomerId { get; set; }

        [ApiMember(Name = "EmployeeId", Description = "Id of the employee to get job list for.", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Nullable, so an omitted date arrives as null instead of DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "Date", Description = "Date that time entry is to be added on (filters out jobs in closed finance periods)", IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Null means the value was not sent, which is kept distinct from an explicit false.
        /// </summary>
        [ApiMember(Name = "MyClients", Description = "If only jobs from your clients should be shown", IsRequired = false, DataType = "boolean")]
        public bool? MyClients { get; set; }
    }
}
