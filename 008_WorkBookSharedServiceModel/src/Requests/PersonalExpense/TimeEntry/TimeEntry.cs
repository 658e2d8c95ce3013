using ServiceStack;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using ServiceStack.OrmLite;

using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    /// <summary>
    /// Get a list of resource ids that the current user are allowed to see in the finance time entry module
    /// </summary>
    [Route("/personalexpense/timeentry/allowed/employees", "GET", Summary = "Get a list of resource ids that the current user are allowed to see in the finance time entry module")]
    public class TimeEntryAllowedEmployeesListRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Left null, the list is not narrowed to one company and covers resources from all
        /// companies. The attribute sets no Name, so the query parameter is bound and documented
        /// under the property name CompanyId.
        /// </summary>
        [ApiMember(Description = "The company to look in. Use no CompanyId to see data from all companies", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Include Active or Offboarded resources
        /// </summary>
        [ApiMember(Name = "Active", Description = "Filter on active.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Sums the total non time registration time related to a job i.e. tie entries enter directly on job not through task time sheet.
    /// </summary>
    [Route("/job/{Id}/nontaskrelatedtimeentry/", "GET", Summary = "Get the total of time entry entered directly on the job and not on the tasks from that job.")]
    public class NonTaskRelatedTimeEntryVisualizationRequest : IReturn<decimal>
    {
        /// <summary>
        /// Id of the job or activity to produce totals for.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The Id of the job to get the time entry.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The employee whose time entries are summed; the current user when not given.
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "The employee whose entries are summed. Defaults to the current user.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// First registration date summed; no lower bound when not given.
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "First registration date summed.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Last registration date summed; no upper bound when not given.
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "Last registration date summed.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// Automatically adds task to time sheet.
    /// </summary>
    [Route("/personalexpense/timeentry/autoaddtask/", "POST", Summary = "Automatically adds task to time sheet.")]
    [AgentRequest]
    public class TimeEntryAutoAddTaskRequest : IReturn<bool>
    { 
        /// <summary>
        /// Nullable resource id to filter on.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Nullable parameter to filter resources by Id.", ParameterType = "body" , DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }

        /// <summary>
        /// Agent scope.
        /// </summary>
        [ApiMember(Name = "Scope", Description = "Scope is set as a parameter in settings for the agent 48.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Scope { get; set; }

        /// <summary>
        /// Registration Date.
        /// </summary>
        [ApiMember(Name = "DateRegistered", Description = "Registered date.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? DateRegistered { get; set; }

        /// <summary>
        /// Override employee must enter time setting.
        /// </summary>
        [ApiMember(Description = "Override employee must enter time setting to force copy regardless. Defaults to false.", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? OverrideEmployeeTimeReg { get; set; }
    }

    /// <summary>
    /// SqlExpression validator for time entry.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class TimeEntrySqlExpressionInternalRequest : IReturn<SqlExpression<TimeRegDTO>>
    {

    }

    /// <summary>
    /// Time entry resource access check bridge.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class TimeEntryResourceAccessCheckInternalRequest : IReturnVoid
    {
        /// <summary>
        /// This request accepts in-process calls only and is hidden from metadata, so this
        /// ApiMember text never reaches the public API docs. EmployeeId is optional, and the
        /// request returns no value.
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "The ID of employee to time entry check access against.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? EmployeeId { get; set; }
    }

    /// <summary>
    /// Add approvers to a time entry.
    /// </summary>
    [Route("/FollowUp/timeentry/{Id}/updateapprovers", Verbs = "POST", Summary = "Add approvers for time entry to a time entry")]
    public class TimeEntryApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Time entry record ID
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the time entry record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Reassign approvers on time entries awaiting approval.
    /// </summary>
    [Route("/FollowUp/timeentry/reassignapprovers", Verbs = "POST", Summary = "Reassign all approvers on time entries for approval.")]
    public class TimeEntryApproverReassignRequest : IReturn<bool>
    {
        /// <summary>
        /// Company ID to limit the reassignment to
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Re-apply approvers for the given company only. If nothing is given approvers will be re-applied for records belonging to all companies.")]
        public int? CompanyId { get; set; }
    }
}
