/*
 * Declares request contracts for adding tasks and for mapping tasks to jobs. TaskInsertRequest is
 * the public PUT /task body, and its nullable fields let a client send only what it sets.
 * TaskInsertPositionRequest inherits all of these fields and adds AfterTaskNumber.
 * TaskInsertInternalRequest wraps a TaskInsertRequest with flags that only in-process callers can
 * set, while JobCopyPlanTaskInsertRequest carries its own flat, mostly non-nullable set of fields
 * plus the source task id. GetJobIdsForTasksRequest takes task ids, and its response holds a
 * dictionary handed to the response's constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    using DTO.Task;

    /// <summary>
    /// Add a new task
    /// </summary>
    [Route("/task", "PUT")]
    [OpenApiExport]
    public class TaskInsertRequest : IReturn<DTO.Task.Task>
    {
        /// <summary>
        /// Declared int? although documented as required: ApiMember only feeds the OpenAPI
        /// description and does not validate, so a body without PlanId still binds and reaches the
        /// handler as null.
        /// </summary>
        [ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "Plan that task belongs to")]
        public int? PlanId { get; set; }

        [ApiMember(Name = "PhaseNumber", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Phase that task belongs to")]
        public int? PhaseNumber { get; set; }

        [ApiMember(Name = "TaskName", DataType = "string", IsRequired = false, ParameterType = "body", Description = "Task name")]
        public string TaskName { get; set; }

        [ApiMember(Name = "TaskNumber", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Task number")]
        public int? TaskNumber { get; set; }

        /// <summary>
        /// A short, unlike the other enum-valued fields here, so a value from enum 118 must fit in
        /// -32768 to 32767 to bind.
        /// </summary>
        [ApiMember(Name = "TaskStatus", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Enum 118")]
        public short? TaskStatus { get; set; }

        /// <summary>
        /// The property is spelled TaskResponsibleResouceId and the ApiMember name matches it, so
        /// clients must send that exact spelling.
        /// </summary>
        [ApiMember(Name = "TaskResponsibleResouceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Resource responsible for task")]
        public int? TaskResponsibleResouceId { get; set; }

        [ApiMember(Name = "TaskColourId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Task color")]
        public int? TaskColourId { get; set; }

        [ApiMember(Name = "TaskNote", DataType = "string", IsRequired = false, ParameterType = "body", Description = "Task note")]
        public string TaskNote { get; set; }

        [ApiMember(Name = "TaskProgressId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? TaskProgressId { get; set; }

        [ApiMember(Name = "TicketTypeId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? TicketTypeId { get; set; }

        /// <summary>
        /// Like the other date fields, it is sent as a date-time string and arrives as null when
        /// the client leaves it out.
        /// </summary>
        [ApiMember(Name = "TicketReceived", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body")]
        public DateTime? TicketReceived { get; set; }

        [ApiMember(Name = "TicketStatusId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? TicketStatusId { get; set; }

        [ApiMember(Name = "TicketCategoryId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? TicketCategoryId { get; set; }

        [ApiMember(Name = "TicketTeamId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? TicketTeamId { get; set; }

        [ApiMember(Name = "AssignedResourceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? AssignedResourceId { get; set; }

        /// <summary>
        /// Alias comes from ServiceStack.DataAnnotations and gives this property the name AId in
        /// code that reads those annotations, such as OrmLite; the documented ApiMember name stays
        /// ActivityId.
        /// </summary>
        [Alias("AId")]
		[ApiMember(Name="ActivityId", DataType="integer", Format="int32", IsRequired=false, ParameterType="body")]
		public int? ActivityId { get; set; }


		/// <summary>
		/// The day and the time of day are separate fields: StartDate and EndDate carry the dates,
		/// StartTime and EndTime the times, each posted as a date-time string.
		/// </summary>
		[ApiMember(Name="StartDate", DataType="string", Format="date-time", IsRequired=false, ParameterType="body")]
		public DateTime? StartDate { get; set; }

        /// <summary>
        /// A count of working days that sits next to StartDate and EndDate; AllowUseOffDay below
        /// carries the same off-day choice as the AllowUseOffDays flag on the work-day requests in
        /// this namespace.
        /// </summary>
        [ApiMember(Name = "WorkDays", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? WorkDays { get; set; }

        [ApiMember(Name="EndDate", DataType="string", Format="date-time", IsRequired=false, ParameterType="body")]
		public DateTime? EndDate { get; set; }

		[ApiMember(Name = "StartTime", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body")]
		public DateTime? StartTime { get; set; }

		[ApiMember(Name = "EndTime", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body")]
		public DateTime? EndTime { get; set; }

		[ApiMember(Name = "DoneDate", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body")]
		public DateTime? DoneDate { get; set; }

		[ApiMember(Name = "Milestone", DataType = "boolean", IsRequired = false, ParameterType = "body")]
		public bool? Milestone { get; set; }

		/// <summary>
		/// The alias PriorityID differs from the property name only in letter case.
		/// </summary>
		[Alias("PriorityID")]
		[ApiMember(Name = "PriorityId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Enum 117")]
        public int? PriorityId { get; set; }

        /// <summary>
        /// Enum 347.
        /// </summary>
        [ApiMember(Name = "BookingMethod", DataType="integer", Format="int32", IsRequired=false, ParameterType="body", Description = "Enum 347")]
        public int? BookingMethod { get; set; }

        /// <summary>
        /// Enum 375.
        /// </summary>
        [ApiMember(Name = "BookingLevel", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Enum 375")]
        public int? BookingLevel { get; set; }
        /// <summary>
        /// Unlike BookingMethod and BookingLevel, no enum number is documented for this value.
        /// </summary>
        [ApiMember(Name = "BookingStatus", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? BookingStatus { get; set; }

        [ApiMember(Name = "ForceFullBooking", DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? ForceFullBooking { get; set; }
        /// <summary>
        /// A separate property from TaskResponsibleResouceId; both bind independently from the
        /// body.
        /// </summary>
        [ApiMember(Name = "ResponsibleId", DataType="integer", Format="int32", IsRequired=false, ParameterType="body", Description = "Id of the responsible Resource")]
        public int? ResponsibleId { get; set; }

        [ApiMember(Name = "ShowPublic", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Show task in public reports")]
        public bool? ShowPublic { get; set; }

        [ApiMember(Name = "ServiceLineId", DataType="integer", Format="int32", IsRequired=false, ParameterType="body")]
        public int? ServiceLineId { get; set; }

        [ApiMember(Name = "Billable", DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? Billable { get; set; }


        [ApiMember(Name = "SupplementaryTextRequested", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Time entry description required")]
        public bool? SupplementaryTextRequested { get; set; }

        [ApiMember(Name = "AllowTimeRegistration", DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? AllowTimeRegistration { get; set; }

        [ApiMember(Name = "AllowUseOffDay", DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? AllowUseOffDay { get; set; }

        /// <summary>
        /// [Obsolete] only raises compiler warnings in C# code that uses the property; the field is
        /// still bound from request bodies.
        /// </summary>
        [ApiMember(Name = "PredecessorIndices", DataType = "string", IsRequired=false, ParameterType="body", Description = "Dependencies to other tasks")]
        [Obsolete("Use TaskLink")]
        public string PredecessorIndices{ get; set; }

        [ApiMember(Name = "AdditionalApproverResourceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
		public int? AdditionalApproverResourceId { get; set; }

        [ApiMember(Name = "FromExternal", DataType = "boolean", IsRequired = false, ParameterType = "body")]
		public bool? FromExternal { get; set; }

        [ApiMember(Name = "Depended", DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? Depended { get; set; }

        [ApiMember(Name = "ReferenceKey", DataType = "string", IsRequired = false, ParameterType = "body")]
        public string ReferenceKey { get; set; }

        /// <summary>
        /// The sprint related to this task
        /// </summary>
        [ApiMember(Name = "ScrumSprintId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? ScrumSprintId { get; set; }

        /// <summary>
        /// The resource the task will be booked to
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Time to book for this task
        /// </summary>
        [ApiMember(Name = "Hours", DataType = "number", Format = "double", IsRequired = false, ParameterType = "body")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// Will override all other created after parameters (PlanTaskCreatorMode is created after currently)
        /// </summary>
        [ApiMember(Name = "PlaceLast", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "If true, the new created task will be placed after the latest in the same phase")]
        public bool? PlaceLast { get; set; }

        /// <summary>
        /// Resorts the tasks if added after the last task in the plan
        /// </summary>
        [ApiMember(Name = "ResortTasks", DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? ResortTasks { get; set; }

        [ApiMember(Name = "Briefing", DataType = "string", IsRequired = false, ParameterType = "body", Description = "The breifing text")]
        public string Briefing { get; set; }

        /// <summary>
        /// Tag ids to be added to the task
        /// </summary>
        [ApiMember(Name = "TagIds", DataType = "array", IsRequired = false, ParameterType = "body", Description = "Tag ids to be added to the task")]
        public int[] TagIds { get; set; }

        /// <summary>
        /// When the insert is wrapped in TaskInsertInternalRequest with IgnoreCostingCodeValidation
        /// set, the handler is told to skip validating this id.
        /// </summary>
        [ApiMember(Name = "CostingCodeId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body")]
        public int? CostingCodeId { get; set; }
    }

    /// <summary>
    /// Should only be compiled into dlls in scorpio core
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class TaskInsertInternalRequest
    {
        /// <summary>
        /// The full public insert body. The flags below sit beside it rather than on it, so a PUT
        /// /task that binds to TaskInsertRequest has no property that can carry them.
        /// </summary>
        public TaskInsertRequest Request { get; set; }

        /// <summary>
        /// Ignore the validation of costing codes during insert.
        /// </summary>
        public bool IgnoreCostingCodeValidation { get; set; }

        /// <summary>
        /// Plain bool, so it is false unless an in-process caller sets it, unlike the nullable
        /// SkipAccessCheck on TaskPatchInternalRequest.
        /// </summary>
        public bool SkipAccessCheck { get; set; }

        /// <summary>
        /// Also false by default; it does not change any declared return type, since this class
        /// implements no IReturn.
        /// </summary>
        public bool OnlyReturnId { get; set; }

        /// <summary>
        /// TaskLinks are inherited from this task
        /// </summary>
        public int? CopiedFromTaskId { get; set; }

        /// <summary>
        /// Only used during project insert. When creating project from template, all tasks should be updated at once after, and bookings should be deleted first.
        /// </summary>
        public bool SkipDateCalculation { get; set; }
    }

    /// <summary>
    /// Should only be compiled into dlls in scorpio core
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class JobCopyPlanTaskInsertRequest
    {
        /// <summary>
        /// TaskLinks are inherited from this task
        /// </summary>
        public int CopiedFromTaskId { get; set; }

        /// <summary>
        /// Plain ints: an unset PlanId or PhaseNumber binds as 0, not as null the way it does on
        /// TaskInsertRequest.
        /// </summary>
        public int PlanId { get; set; }

        public int PhaseNumber { get; set; }

        public string TaskName { get; set; }

        public int? TaskNumber { get; set; }

        public int? TaskResponsibleResouceId { get; set; }

        /// <summary>
        /// Non-nullable here, so an unset colour becomes 0 rather than being left out.
        /// </summary>
        public int TaskColourId { get; set; }

        public string TaskNote { get; set; }

        public int? ActivityId { get; set; }
        
        /// <summary>
        /// StartDate and EndDate default to DateTime.MinValue when unset, while StartTime and
        /// EndTime stay nullable.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime EndDate { get; set; }

        public DateTime? EndTime { get; set; }

        /// <summary>
        /// WorkDays, PriorityId and the bool flags below likewise fall back to 0 or false when the
        /// caller does not set them.
        /// </summary>
        public int WorkDays { get; set; }

        public int PriorityId { get; set; }

        public bool Milestone { get; set; }

        public bool AllowUseOffDay { get; set; }

        public bool AllowTimeRegistration { get; set; }
        /// <summary>
        /// BookingMethod stays nullable as on TaskInsertRequest, so a copy can leave it unset.
        /// </summary>
        public int? BookingMethod { get; set; }

        public bool SupplementaryTextRequested { get; set; }

        public bool ShowPublic { get; set; }
        public bool Billable { get; set; }

        /// <summary>
        /// Nullable, so a copy may carry no costing code at all.
        /// </summary>
        public int? CostingCodeId { get; set; }
    }

    /// <summary>
    /// Only metadata visibility is narrowed here. Unlike the InProcess-restricted classes above,
    /// AccessTo is left at its default.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class GetJobIdsForTasksRequest : IReturn<GetJobIdsForTasksResponse>
    {
        /// <summary>
        /// The ids to look up; this contract does not reject an empty or null array.
        /// </summary>
        public int[] TaskIds { get; set; }
    }

    /// <summary>
    /// The dictionary can only be supplied through the constructor, because the property has no
    /// setter.
    /// </summary>
    public class GetJobIdsForTasksResponse
    {
        public GetJobIdsForTasksResponse(IDictionary<int, int> dictionary)
        {
            // Stores the caller's dictionary reference as is, so later changes the caller makes to
            // that dictionary show through TaskIdWithJobIds.
            this.TaskIdWithJobIds = dictionary;
        }

        /// <summary>
        /// One int value per key, so each task id maps to at most one job id.
        /// </summary>
        public IDictionary<int,int> TaskIdWithJobIds { get; }
    }
}
