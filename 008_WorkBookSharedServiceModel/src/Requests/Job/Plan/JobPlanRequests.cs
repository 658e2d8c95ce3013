namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    using System;
    using System.Collections.Generic;
    using DTO.Task;

    using DTO.Task.Visualization;
    using ServiceStack;

    /// <summary>
    /// Creates task based on phase request
    /// </summary>
    [Route("/job/plan/{PlanId}/phase/tasks", Verbs = "POST", Summary = "Create a task for each phase where not exists")]
    public class CreateTaskBasedOnPhaseRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the plan id
        /// </summary>
        [ApiMember(IsRequired = true, Name = "PlanId", Description = "Plan id")]
        public int PlanId { get; set; }
        
        /// <summary>
        /// gets or sets the activity id
        /// </summary>
        [ApiMember(IsRequired = false, Name = "ActivityId", Description = "Activity id (required if system variable 1029 is enabled)")]
        public int? ActivityId { get; set; }
    }

    /// <summary>
    /// Updates the tasks of one phase in a plan and returns the resulting tasks. Both PlanId and Id
    /// are bound from the route path, and Id is the phase number within the plan, not a task id.
    /// This route differs from CreateTaskBasedOnPhaseRequest only by the {Id} segment, and both use
    /// POST, so renaming or removing that segment would make the two routes collide. Patch maps
    /// field names to string values, so clients must send numbers, dates and flags as strings.
    /// </summary>
    [Route("/job/plan/{PlanId}/phase/{Id}/tasks", Verbs = "POST", Summary = "Update tasks data")]
    public class UpdateTasksBasedOnPhaseRequest : IReturn<List<Task>>
    {
        /// <summary>gets or sets the plan id</summary>
        public int PlanId { get; set; }
        /// <summary>Gets or sets the phase number</summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", Description = "The phase number")]
        public int Id { get; set; }

        /// <summary>
        /// Patch data in JSON format
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Patch", Description = "Update tasks with patch data")]
        public Dictionary<string, string> Patch { get; set; }

    }
 
    /// <summary>
    /// Request for sorting job plan phases
    /// </summary>
    [Route("/job/plan/{PlanId}/phase/{Id}/move/{Direction}", Verbs = "POST", Summary = "Move the phase up or down based on the Direction")]
    public class JobPlanPhaseSortRequest : IReturn<bool>
    {
        /// <summary>gets or sets the plan id</summary>
        public int PlanId { get; set; }

        /// <summary>
        /// Gets sets the phase id
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", Description = "The phase number")]
        public int Id { get; set; }

        /// <summary>
        /// Gets sets direction
        /// 2 - move the phase up
        /// 3 - move the phase down
        /// 5 - delete phase with no tasks on it
        /// </summary>
        [ApiMember(IsRequired = false, Name = "Direction", DataType = "integer", Format = "int32", Description = "Direction - 2, move the phase up - 3, move the phase down - 5, delete phase with no tasks on it")]
        public int? Direction { get; set; }
    }

    /// <summary>
    /// Request for resorting job plan phases
    /// </summary>
    [Route("/job/plan/{Id}/phases/resort", Verbs = "POST", Summary = "Resort the phases in a plan")]
    public class JobPlanResortPhasesRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the id
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", Description = "Plan id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for deleting nonused job plan phases
    /// </summary>
    [Route("/job/plan/{Id}/phases/deletenonused", Verbs = "POST", Summary = "Delete nonused phases in a plan")]
    public class JobPlanDeleteNonusedPhasesRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the id
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", Description = "Plan id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for duplicating a job plan phase
    /// </summary>
    [Route("/job/plan/{PlanId}/phase/{PhaseNumber}/duplicate", Verbs = "POST", Summary = "Duplicate phase and tasks")]
    public class JobPlanPhaseDuplicateRequest : IReturn<TaskPhaseDTO>
    {
        /// <summary> Plan id </summary>
        public int PlanId { get; set; }
        /// <summary> Phase Number </summary>
        public int PhaseNumber { get; set; }
        /// <summary> Copy resource </summary>
        public int CopyResource { get; set; }
        /// <summary> Copy briefing </summary>
        public bool CopyBriefing { get; set; }
    }

    /// <summary>
    /// Request for getting a list of job plan phases
    /// </summary>
    [Route("/job/plan/{Id}/phases", Verbs = "GET", Summary = "Get all phases for a given plan")]
    public class JobPlanPhasesRequest : IReturn<List<TaskPhaseDTO>>
    {
        /// <summary>
        /// Gets or sets Plan Id
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Job task phase merge request
    /// </summary>
    [Route("/job/task/phase/{Id}/merge/{MergeId}", Verbs = "POST", Summary = "Merge phase with another phase")]
    public class JobTaskPhaseMerge : IReturn<bool>
    {
        /// <summary>
        /// <para>Gets or sets the Id</para>
        /// <para>Phase that should be the resulting phase</para>
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of phase that is merged into", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// <para>Gets or sets the mergeId</para>
        /// <para>Phase that should be deleted</para>
        /// </summary>
        [ApiMember(Name = "MergeId", Description = "Id of phase that is merged from", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int MergeId { get; set; }
    }

    /// <summary>
    /// Request for getting a job plan phase
    /// </summary>
    [Route("/job/plan/{Id}/phase/{PhaseNo}", Verbs = "GET", Summary = "Get all phases for a given plan")]
    public class JobPlanPhaseRequest : IReturn<TaskPhaseDTO>
    {
        /// <summary>
        /// Plan id, bound from the first route segment; it is not a phase id. The same plan id is
        /// named PlanId in the other phase requests, so check the route template rather than the
        /// property name when matching them up.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Phase number within the plan given by Id, bound from the last route segment. It means
        /// the same as Id in UpdateTasksBasedOnPhaseRequest and PhaseNumber in
        /// JobPlanPhaseDuplicateRequest.
        /// </summary>
        public int PhaseNo { get; set; }
    }

    /// <summary>
    /// Job plan sort request
    /// </summary>
    [Route("/job/plan/{Id}/sort/{SortType}", Verbs = "POST", Summary = "Sort tasks in plan")]
    public class JobPlanSortRequest : IReturn<bool>
    {
        /// <summary>Gets or sets the plan id</summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", Description = "Plan id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the tasks sort type
        /// </summary>
        [ApiMember(IsRequired = true, Name = "SortType", DataType = "integer", Format = "int32", Description = "Sort type")]
        public int SortType { get; set; }
    }

    /// <summary>
    /// Request for rescheduling tasks on a plan
    /// </summary>
    [Route("/job/plan/{Id}/reschedule/{Method}", Verbs = "POST", Summary = "Reschedule plan tasks")]
    public class JobPlanRescheduleTasksRequest : IReturn<List<Task>>
    {
        /// <summary>
        /// Gets or sets the plan id where tasks should be rescheduled
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", ParameterType = "body", Description = "Plan id")]
        public int Id { get; set; }

        /// <summary>
        /// <para>Gets or sets the reschedule method</para>
        /// <para>1 = Calendar days</para>
        /// <para>2 = Working days</para>
        /// <para>3 = New start date</para>
        /// <para>4 = New deadline</para>
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Method", DataType = "integer", Format = "int32", ParameterType = "body", Description = "Reschedule method (1 = Calendar days, 2 = Working days, 3 = New start date, 4 = New deadline")]
        public int Method { get; set; }

        /// <summary>
        /// Gets or sets a list of task ids
        /// </summary>
        [ApiMember(IsRequired = true, Name = "TaskIds", DataType = "array", ParameterType = "query", Description = "List of task ids")]
        public List<int> TaskIds { get; set; }

        /// <summary>
        /// Gets or sets days
        /// </summary>
        [ApiMember(IsRequired = false, Name = "Days", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Days (used by methods 1 and 2)")]
        public int? Days { get; set; }

        /// <summary>
        /// Gets or sets the new start date or the new deadline
        /// </summary>
        [ApiMember(IsRequired = false, Name = "Date", DataType = "string", Format = "date-time", ParameterType = "query", Description = "Date (used by method 3 and 4)")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Gets or sets if new start should use plan structure (only for method 3 and 4)
        /// </summary>
        [ApiMember(IsRequired = false, Name = "KeepPlanStructure", DataType = "boolean", ParameterType = "body", Description = "If using method 3 or 4, it should keep the plan structure")]
        public bool? KeepPlanStructure { get; set; }
    }

    /// <summary>
    /// Visualization of information about tasks on a plan
    /// </summary>
    [Route("/plan/{Id}/visualization/taskinfo", Verbs = "GET", Summary = "Get information about tasks on a plan")]
    [Obsolete("Discontinued from release 13.3. Please use TaskResourceInfoVisualizationSimpleRequest instead.")]
    public class TaskResourceInfoVisualizationRequest : IReturn<List<TaskResourceInfoVisualization>>
    {
        /// <summary>
        /// Query param with plan id.
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Plan id")]
        public int Id { get; set; }
    }


    /// <summary>
    /// Visualization of simple information about tasks on a plan
    /// </summary>
    [Route("/plan/{Id}/visualization/taskinfosimple", Verbs = "GET", Summary = "Get simple information about tasks on a plan")]
    public class TaskResourceInfoVisualizationSimpleRequest : IReturn<List<TaskResourceInfoSimpleVisualization>>
    {
        /// <summary>
        /// Query param with plan id.
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Plan id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for validating if current user has access to the job a plan belongs to
    /// </summary>
    [Route("/plan/{Id}/access", Verbs = "GET", Summary = "Returns true if the current user has access to the job a plan belongs to")]
    public class JobPlanAccessCheckRequest : IReturn<bool>
    {
        /// <summary>
        /// Query param with plan id.
        /// </summary>
        [ApiMember(IsRequired = true, Name = "Id", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Id of the plan to check access for")]
        public int Id { get; set; }
    }

}
