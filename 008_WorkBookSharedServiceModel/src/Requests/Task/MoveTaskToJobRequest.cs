using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Move a task into another job
    /// </summary>
    [Route("/task/{Id}/move", "POST")]
    [ServiceStack.Api("Move a task to another job.")]
    public class MoveTaskToJobRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the task to move
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of task to move.")]
        public int Id { get; set; }
        /// <summary>
        /// The id of the job into which to move the task
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Id of job into which to move the task.")]
        public int JobId { get; set; }
        /// <summary>
        /// The plan id for the task.
        /// </summary>
        [ApiMember(Name = "PlanId", ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Plan Id for the task.")]
        public int PlanId { get; set; }
        /// <summary>
        /// The phase number for the task.
        /// </summary>
        [ApiMember(Name = "PhaseNumber", ParameterType = "query", DataType = "Integer", IsRequired = false, Description = "Phase number for the task.")]
        public int? PhaseNumber { get; set; }
        /// <summary>
        /// Whether to allow moving an active and nonactive plan or the other way around
        /// </summary>
        [ApiMember(Name = "MoveBetweenActive", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Whether to allow moving between an active and non-active plan.")]
        public bool? MoveBetweenActive { get; set; }
        /// <summary>
        /// Whether to allow moving the task to the job only used for calendar syncing
        /// </summary>
        [ApiMember(Name = "MoveToCalendarSyncJob", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Whether to allow moving to the job reserved for calendar syncing.")]
        public bool? MoveToCalendarSyncJob { get; set; }
        /// <summary>
        /// Duplicate task phase in target job and place task in it
        /// </summary>
        [ApiMember(Name = "DuplicatePhase", ParameterType = "query", DataType = "boolean", IsRequired = true, Description = "Duplicate task phase in target job and place task in it")]
        public bool DuplicatePhase { get; set; }
    }
}
