/*
 * Request DTO for posting a list of task ids to /tasks/bind; typed ServiceStack clients get back a
 * list of task DTOs.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
// using WorkBook.Shared.ServiceModel.DTO.Std; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// The return type is written as DTO.Task.Task because inside a namespace ending in Task a bare
    /// Task resolves to that namespace, not the DTO class.
    /// </summary>
    [Route("/tasks/bind", Verbs = VerbConstants.Post, Notes = "Bind the selected tasks together, like a waterfall")]
    public class BindTasksTogetherRequest : IReturn<List<DTO.Task.Task>>
    {
        /// <summary>
        /// Bound by name from the posted request, since the route has no placeholder for it.
        /// </summary>
        public List<int> TaskIds { get; set; }
    }
}
