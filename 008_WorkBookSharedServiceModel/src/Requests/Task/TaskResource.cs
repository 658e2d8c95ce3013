using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// For internal use
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskResourceInternalInsertRequest : IReturn<TaskResDTO>
    {
        /// <summary>
        /// The public request is wrapped here instead of copied, so the internal path carries the
        /// same booking fields plus the flags below.
        /// </summary>
        public TaskResourceInsertRequest Request { get; set; }

        /// <summary>
        /// Used to skip validation of hours estimated, max hours per day and date range. I.e. create dirty data.
        /// </summary>
        public bool SkipCapDoSched { get; set; }

        /// <summary>
        /// Skip checking if plan is active when booking
        /// </summary>
        public bool SkipActiveCheck { get; set; }

        /// <summary>
        /// Iff the employee status is disabled, allow and proceed. Disregarded for other status.
        /// </summary>
        public bool AllowDisabledEmployee { get; set; }

        /// <summary>
        /// Allow insert even if access arent available for user (Mostly used for automatic booking / planner booking)
        /// </summary>
        public bool IgnoreAccess { get; set; }

        /// <summary>
        /// Used to skip automatic capacity calculation. ie. used when resource is booked based on capacity calculator.
        /// </summary>
        public bool SkipRunAutomaticCapacityCalculation { get; set; }

        /// <summary>
        /// Each flag defaults to false, so internal callers keep every normal check unless they set
        /// one explicitly.
        /// </summary>
        public bool AllowEditExternal { get; set; }
    }

    /// <summary>
    /// The path segment binds to Id, while the API docs call the parameter TaskId.
    /// </summary>
    [Api("Get all phases for a task")]
    [Route("/task/{Id}/phases")]
    public class TaskPhasesRequest : IReturn<List<TaskPhaseDTO>>
    {
        /// <summary>
        /// Task id
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Plan id (the phases of that plan; all phases when not set)
        /// </summary>
        public int? PlanId { get; set; }
    }

    /// <summary>
    /// Only Id and ResourceId appear in the route template, so EstimateHoursRemaining comes from
    /// the query or the body even though its docs mark it as a path parameter.
    /// </summary>
    [Route("/task/{Id}/resource/{ResourceId}/hoursestimatedremaining", "POST")]
    [Api("Set hours estimated remaining")]
    public class TaskResourceHoursEstimatedRemainingRequest : IReturn<TaskResDTO>
    {
        /// <summary>
        /// Task id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Task id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Resource id
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Hours estimated remaining
        /// </summary>
        [ApiMember(Name = "EstimateHoursRemaining", Description = "Hours estimated remaining", ParameterType = "path", DataType = "number", Format = "double", IsRequired = true)]
        public decimal EstimateHoursRemaining { get; set; }

    }

    /// <summary>
    /// The count is scoped to the one resource named in the path.
    /// </summary>
    [Route("/tasks/resource/{ResourceId}/awaitingapproval/count", "GET", Summary = "Get count of how many tasks are awaiting approval")]
    public class TaskResourcesAwaitingApprovalRequest : IReturn<int>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int ResourceId { get; set; }
    }
}
