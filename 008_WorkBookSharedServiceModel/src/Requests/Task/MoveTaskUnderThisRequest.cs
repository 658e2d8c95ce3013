using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Move tasks underneath this task, based on dependencies
    /// </summary>
    [Route("/task/{Id}/dependencies/move", Verbs = "POST", Summary = "Move tasks underneath this task, based on dependencies")]
    public class MoveTaskRequest : IReturn<List<DTO.Task.Task>>
    {
        /// <summary>
        /// The id of the task to move other tasks under, taken from the {Id} segment of the route.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Task id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Move tasks underneath a given taskIds. and update StartDate and EndDate dynamically.
    /// This is overridden by custom implementations.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskMoveInternalRequest : IReturn<List<DTO.Task.Task>>
    {
        /// <summary>
        /// The ids of the tasks to move. This request has no route and is hidden from metadata, so
        /// only server-side code sends it.
        /// </summary>
        public List<int> Ids { get; set; }
    }
}
