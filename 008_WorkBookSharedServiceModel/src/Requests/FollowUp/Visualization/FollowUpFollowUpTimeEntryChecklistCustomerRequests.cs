/*
 * Declares five GET request DTOs for the follow-up time entry checklist view. Three return lists
 * of summary holders, one each for the customer, customer type and job subgrids. One returns a
 * list of integer ids for tasks, and one returns a single DateTime. The four subgrid requests
 * share the same filter shape: employee id, a date range and a display type. The dates request
 * drops the employee filter and adds a boolean that picks which boundary date to return.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    /// <summary>
    /// The customer subgrid request replies with a list of customer summary holders, and it has no
    /// paging fields.
    /// </summary>
    [Route("/followup/timeentrychecklist/visualization/customers", "Get", Summary = "Gets the data for followup 153. customer subgrid")]

    public class FollowUpTimeEntryChecklistCustomerRequests : IReturn<List<FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder>>
    {
        /// <summary>
        /// EmployeeId is a plain int, so a request that leaves it out binds as 0 rather than null,
        /// and the DTO cannot tell a missing id from employee 0.
        /// </summary>
        [ApiMember(Name="EmployeeId", IsRequired = true, Description="Filter by employee id.", ParameterType="body", DataType = "integer", Format="int32")]
        public int EmployeeId { get; set; }
        
        /// <summary>
        /// StartDate and EndDate are non-nullable, so a date left out stays at default(DateTime),
        /// which is DateTime.MinValue, not null.
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "The starting date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The ending date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// DisplayType is nullable, so a request that leaves it out reaches the service as null
        /// rather than 0.
        /// </summary>
        [ApiMember(Name = "DisplayType", Description = "Id of the display type", ParameterType = "path", DataType = "integer", Format="int32", IsRequired = true)]
        public int? DisplayType { get; set; }
    }

    /// <summary>
    /// This request has the same filter fields as the customer request. Only the route and the
    /// reply type differ; the reply is a list of customer type summary holders.
    /// </summary>
    [Route("/followup/timeentrychecklist/visualization/customer/types", "Get", Summary = "Gets the data for followup 153. customer type subgrid")]
    public class FollowUpTimeEntryChecklistCustomerTypeRequests : IReturn<List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder>>
    {
        /// <summary>
        /// This field behaves as in the customer request: a missing employee id binds as 0.
        /// </summary>
        [ApiMember(Name="EmployeeId", IsRequired = true, Description="Filter by employee id.", ParameterType="body", DataType = "integer", Format="int32")]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "StartDate", Description = "The starting date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The ending date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "DisplayType", Description = "Id of the display type", ParameterType = "path", DataType = "integer", Format="int32", IsRequired = true)]
        public int? DisplayType { get; set; }

    }

    /// <summary>
    /// The job subgrid request uses the same four filters, and its reply is a list of job summary
    /// holders.
    /// </summary>
    [Route("/followup/timeentrychecklist/visualization/jobs", "Get", Summary = "Gets the data for followup 153. job subgrid")]
    public class FollowUpTimeEntryChecklistJobRequests : IReturn<List<FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder>>
    {
        [ApiMember(Name="EmployeeId", IsRequired = true, Description="Filter by employee id.", ParameterType="body", DataType = "integer", Format="int32")]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "StartDate", Description = "The starting date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The ending date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "DisplayType", Description = "Id of the display type", ParameterType = "path", DataType = "integer", Format="int32", IsRequired = true)]
        public int? DisplayType { get; set; }

    }

    /// <summary>
    /// Unlike the other subgrid requests, this one replies with a list of plain ints, not summary
    /// holders.
    /// </summary>
    [Route("/followup/timeentrychecklist/visualization/tasks", "Get", Summary = "Gets the data for followup 153. Task subgrid")]
    public class FollowUpTimeEntryChecklistTasksRequests : IReturn<List<int>>
    {
        [ApiMember(Name="EmployeeId", IsRequired = true, Description="Filter by employee id.", ParameterType="body", DataType = "integer", Format="int32")]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "StartDate", Description = "The starting date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The ending date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "DisplayType", Description = "Id of the display type", ParameterType = "path", DataType = "integer", Format="int32", IsRequired = true)]
        public int? DisplayType { get; set; }
    }

    /// <summary>
    /// The dates request returns one DateTime, not a list. It has no EmployeeId, so its only inputs
    /// are DateType, DisplayType and the optional date range.
    /// </summary>
    [Route("/followup/timeentrychecklist/visualization/dates", "Get", Summary = "Gets the data for followup 153. customer subgrid")]
    public class FollowUpTimeEntryChecklistDatesRequests : IReturn<DateTime>
    {
        /// <summary>
        /// A bool gives exactly two choices. A request that leaves it out binds as false, which by
        /// the description asks for the end date.
        /// </summary>
        [ApiMember(Name = "DateType", Description = "false = enddate || true = startdate", ParameterType = "path", DataType = "boolean", IsRequired = true)]
        public bool DateType { get; set; }

        [ApiMember(Name = "DisplayType", Description = "Id of the display type", ParameterType = "path", DataType = "integer", Format="int32", IsRequired = true)]
        public int? DisplayType { get; set; }

        /// <summary>
        /// The dates are non-nullable here too, so a date left out stays at DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "The starting date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The ending date to obtain time registrations for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime EndDate { get; set; }
    }
}
