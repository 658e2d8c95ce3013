/*
 * Request DTO that moves the tasks of one sprint to another with POST; all three values come from
 * the query string, and typed clients receive a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Move all tasks on a scrum sprint to a different sprint")]
    [Route("/scrum/sprint/tasks/move", VerbConstants.Post)]
    public class ScrumSprintMoveTasksRequest : IReturn<bool>
    {
        /// <summary>
        /// The source sprint id is a query value, not a path segment, because the route has no
        /// placeholder.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint to move tasks from", IsRequired = true, DataType = "integer",
            Format = "int32", Name = "Id", ParameterType = ParameterTypeConstants.Query)]
        public int Id { get; set; }

        /// <summary>
        /// Nullable so that omitting it gives null, the unassign case, rather than sprint id 0.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint to move tasks to. If not supplied, tasks will be unassigned.", IsRequired = false, DataType = "integer",
            Format = "int32", Name = "TargetId", ParameterType = ParameterTypeConstants.Query)]
        public int? TargetId { get; set; }

        /// <summary>
        /// Nullable so that omitting it gives null and so selects the keep-current-status behaviour
        /// described here.
        /// </summary>
        [ApiMember(Description = "Id of the new task progress. If not provided, tasks will retain their current progress status, and any invalid status (based on sprint configuration) will be unassigned.", 
            IsRequired = false, DataType = "integer", Format = "int32", Name = "TaskProgressId", ParameterType = ParameterTypeConstants.Query)]
        public int? TaskProgressId { get; set; }
    }
}
