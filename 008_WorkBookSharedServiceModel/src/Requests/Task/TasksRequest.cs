using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    using DTO.Task;

    [Route("/task/{Id}", "GET")]
    [OpenApiExport]
    public class TaskRequest : IReturn<Task>
    {
        [ApiMember(Name="Id", DataType="integer", Format="int32", IsRequired=true, ParameterType="path")]
		public int Id { get; set; }

        // What 045's report 109 asks the task list view for (written from that caller): the tasks by id, which list and
        // in which language.
        public TaskRequest[] Ids { get; set; }
        public TaskResultType ResultType { get; set; }
        public int LCID { get; set; }

        // The task to add (PUT): the fields the handler passes to the PlanTaskAdd procedure.
        public int PlanId { get; set; }
        public int PhaseNumber { get; set; }
        public string TaskName { get; set; }
        public int? ActivityId { get; set; }
        public DateTime StartDate { get; set; }
        public int WorkDays { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int PriorityId { get; set; }
        public int? ResourceId { get; set; }
        public decimal Hours { get; set; }
        public int? BookingLevel { get; set; }
    }

    [Route("/task/{Id}", "DELETE")]
    [OpenApiExport]
    public class TaskDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Hidden from metadata; the force variant is meant for internal callers rather than the public
    /// DELETE route.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskDeleteForceRequest : IReturn<bool>
    {
        [ApiMember(Name="Id", DataType="integer", Format="int32", IsRequired=true, ParameterType="body")]
		public int Id { get; set; }
    }

    

    /// <summary>
	/// Gets tasks matching provided filters
	/// </summary>
    [Route("/tasks", "GET")]
    public class TasksRequest : IReturn<List<Task>>, IExternalReferenceFilter
    {
        /// <summary>
        /// Each filter left null is ignored, so an empty request filters on nothing shown here.
        /// </summary>
        public int? ResourceId { get; set; }
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public List<int> Priorities { get; set; }
        public bool? Active { get; set; }
        /// <summary>
        /// If not passed, the filter assumes it to be null.
        /// For the filter to work, ALL of these properties must be true:
        ///     If the property is null, there is no filtering.
        /// </summary>
        public int? PlanId { get; set; }
        /// <summary>
        /// Only meaningful together with PlanId, since a phase number identifies a phase within a
        /// plan.
        /// </summary>
        public int? PhaseNumber { get; set; }

        /// <summary>
        /// Either JobId or JobIds must be provided
        /// </summary>
        [Obsolete("Use JobIds property instead.")]
        public int? JobId { get; set; }
        /// <summary>
        /// Either JobId or JobIds must be provided.
        /// </summary>
        public List<int> JobIds { get; set; }

        /// <summary>
        /// Plan ids whose tasks are asked for (JobPlanVirtualizationService reads its plans' tasks
        /// through it); null applies no plan filter.
        /// </summary>
        public List<int> Ids { get; set; }

        /// <summary>
        /// Task status ids to match; null applies no status filter.
        /// </summary>
        public int[] StatusIds { get; set; }

        public bool? AllowTimeRegistration { get; set; }

        /// <summary>
        /// Null leaves the expiry filter unset; only false restricts to tasks that have not ended.
        /// </summary>
        [ApiMember(Name = "IncludeExpiredTasks", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If false, select only tasks that haven't ended")]
        public bool? IncludeExpiredTasks { get; set; }

        [ApiMember(Name = "IncludeFutureTasks", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If false, select only tasks that have started")]
        public bool? IncludeFutureTasks { get; set; }

        [ApiMember(Name = "OnlyTasksWithApprovedBookings", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If true, and a resource is included in the request, it will only return the task if the booking has been approved.")]
        public bool? OnlyTasksWithApprovedBookings { get; set; }

        /// <summary>
		/// Filter on task name.
		/// </summary>
        [ApiMember(Name="TaskFilter", DataType="string", IsRequired=false, Description = "Task specific filter")]
        [Obsolete("Deprecated. Use ScheduleResourceFilterTasks or ScheduleTaskListFilterInternalRequest instead")]
        public string TaskFilter { get; set; }

		/// <summary>
		/// Filter on project name
		/// </summary>
		[ApiMember(Name="ProjectFilter", DataType="string", IsRequired=false, Description = "Project specific filter")]
        [Obsolete("Deprecated. Use ScheduleResourceFilterTasks or ScheduleTaskListFilterInternalRequest instead")]
        public string ProjectFilter { get; set; }

		/// <summary>
		/// Filter on job dimension partner
		/// </summary>
		[ApiMember(Name="JobDimension", DataType="string", IsRequired=false, Description = "Dimension specific filter")]
        [Obsolete("Deprecated. Use ScheduleResourceFilterTasks or ScheduleTaskListFilterInternalRequest instead")]
        public string JobDimension { get; set; }

		/// <summary>
		/// Filter a specific task id or a task name
		/// </summary>
		[ApiMember(Name="Search", DataType="string", IsRequired=false, Description = "Filter by TaskName or Id")]
        public string Search { get; set; }

        /// <summary>
        ///  Filter tasks by external reference keys.
        /// </summary>
        [ApiMember(Name = "ExternalKeys", IsRequired = false, Description = "Filter on external reference keys.", DataType = "array", ParameterType = "body")]
        public List<string> ExternalKeys { get; set; }

        /// <summary>
        ///  Filter tasks by external reference setups.
        /// </summary>
        [ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
        public List<string> SetupNames { get; set; }

        /// <summary>
        /// Defaults to false; when true, exactly one job id must be given, otherwise an error is
        /// thrown.
        /// </summary>
        [ApiMember(Name = "ApplyCostingCodeFilteringOnPersonalExpense", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If true, and only one Job ID is included in the request, it will only return the tasks for that job with access to costing codes for personal expense. Error is thrown if 0 or more than 1 Job IDs are provided.")]
        public bool? ApplyCostingCodeFilteringOnPersonalExpense { get; set; } = false;
    }

    /// <summary>
    /// Route is capitalised unlike the other task routes; ServiceStack route matching is
    /// case-insensitive.
    /// </summary>
    [Route("/Task/{Id}/Duplicate", "POST", Summary = "Duplicates a task")]
    public class TaskDuplicate : IReturn<Task>
    {
        [ApiMember(Name = "Id", Description = "Task Id", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Must be a valid Enum 739 value; it decides what is copied alongside CopyBrefing and
        /// CopyTags.
        /// </summary>
        [ApiMember(Name = "CopyMethod", Description = "What should be included when the task is copied, see Enum 739 for valid options", IsRequired = true)]
        public int CopyMethod { get; set; }

        [ApiMember(Name = "CopyBrefing", Description = "If the brefing should be included on new task")]
        public bool CopyBrefing { get; set; }

        [ApiMember(Name = "CopyTags", Description = "If tags should be included on new task")]
        public bool CopyTags { get; set; }
    }

    [Api("Get all tasks based on a plan id")]
    [Route("/tasks/plan/{Id}", "GET")]
    public class PlanTasksRequest : IReturn<List<Task>>
    {
        /// <summary>
        /// Plan id taken from the path.
        /// </summary>
        public int Id { get; set; }
    }

    [Api("Get all tasks based on a phase id")]
    [Route("/phase/{Id}/tasks", "GET")]
    public class PhaseTasksRequest : IReturn<List<Task>>
    {
        /// <summary>
        /// Phase id taken from the path.
        /// </summary>
        public int Id { get; set; }
    }

    [Api("Get all resources based on a plan id")]
    [Route("/tasks/plan/{Id}/resources", "GET")]
    public class PlanTasksResourcesRequest : IReturn<List<TaskResDTO>>
    {
        /// <summary>
        /// Plan id; returns the resources on the plan's tasks, not the tasks themselves.
        /// </summary>
        public int Id { get; set; }
    }

}
