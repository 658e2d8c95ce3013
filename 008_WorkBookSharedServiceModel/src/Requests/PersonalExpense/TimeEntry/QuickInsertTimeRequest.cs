/*
 * Defines the public and in-process request contracts for inserting a single time entry. Both
 * return a TimeEntryVisualization to typed clients and carry the same fields: resource, task or
 * job, activity, hours, descriptions, date, billing, tariff and timer flags. The public DTO is
 * reached by POST or PUT on the week route, or by PUT on the base route, with each field
 * documented as read from the body. The internal DTO is hidden and limited to in-process calls, so
 * it can only be dispatched from server code.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [OpenApiExport]
    [Api("Insert new time entry")]
	[Route("/personalexpense/timeentry/week", "POST,PUT", Summary = "Insert a time entry")]
    [Route("/personalexpense/timeentry", "PUT", Summary = "Insert a time entry")]
	public class QuickInsertTimeRequest : IReturn<TimeEntryVisualization>
	{
        /// <summary>
        /// The only field marked required. As a non-nullable int, it binds as 0 if the body leaves
        /// it out.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        [ApiMember(Name = "TaskId", Description = "Task Id", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TaskId { get; set; }

        /// <summary>
        /// Its description says a supplied TaskId determines the job, so this value matters mainly
        /// when no task is given.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Job Id, if a TaskId is provided the job ID will be derived from that", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }

        [ApiMember(Name = "ActivityId", Description = "Activity Id", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ActivityId { get; set; }

        [ApiMember(Name = "Hours", Description = "Time used", ParameterType = "body", DataType = "number", IsRequired = false)]
        public decimal? Hours { get; set; }

        [ApiMember(Name = "Description", Description = "Description (External work description)", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string Description { get; set; }

        [ApiMember(Name = "InternalDescription", Description = "Internal Description", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string InternalDescription { get; set; }

        [ApiMember(Name = "ProgressStatusId", Description = "Task Progress status", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ProgressStatusId { get; set; }

        /// <summary>
        /// Nullable, so an absent date differs from a set one; its description gives today as the
        /// fallback.
        /// </summary>
        [ApiMember(Name = "Date", Description = "Date of registration, will default to today if not set", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? Date { get; set; }

        [ApiMember(Name = "Billable", Description = "Billable", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? Billable { get; set; }

        [ApiMember(Name = "TariffId", Description = "TariffId/Rate", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TariffId { get; set; }

        /// <summary>
        /// Per its description, this ties the insert to stopping the running timer on the chosen
        /// task.
        /// </summary>
        [ApiMember(Name = "Timer", Description = "If the selected task is used with the timer. Will stop the timer as part of the time entry.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? Timer { get; set; }

        [ApiMember(Name = "CheckWeek", Description = "If true, it will check if time entry is allowed for the entire week, not just the supplied date.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? CheckWeek { get; set; }

        /// <summary>
        /// Unlike the other flags, this is a plain bool, so omitting it is the same as sending
        /// false.
        /// </summary>
        [ApiMember(Name = "SkipCostingCodeCheck", Description = "If true, it will skip the costing code validation.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool SkipCostingCodeCheck { get; set; }
	}

    /// <summary>
    /// VisibilityTo None hides it from metadata pages. AccessTo InProcess refuses calls that arrive
    /// over HTTP, which leaves it for in-process dispatch.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class QuickInsertTimeInternalRequest : IReturn<TimeEntryVisualization>
    {
        /// <summary>
        /// Mirrors QuickInsertTimeRequest field for field, without routes or ApiMember metadata.
        /// </summary>
        public int ResourceId { get; set; }
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
        public int? ActivityId { get; set; }
        public decimal? Hours { get; set; }
        public string Description { get; set; }
        public string InternalDescription { get; set; }
        public int? ProgressStatusId { get; set; }
        public DateTime? Date { get; set; }
        public bool? Billable { get; set; }
        public int? TariffId { get; set; }
        public bool? Timer { get; set; }
        public bool? CheckWeek { get; set; }
        /// <summary>
        /// Nullable here, unlike the public DTO's plain bool. A value copied from the public
        /// request always arrives as true or false, while code building this request directly can
        /// leave it null.
        /// </summary>
        public bool? SkipCostingCodeCheck { get; set; }
    }
}
