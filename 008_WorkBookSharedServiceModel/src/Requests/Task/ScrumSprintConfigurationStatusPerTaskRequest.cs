/*
 * Request DTO for GET requests that takes a task id from the path and returns a list of
 * per-configuration status visualizations for that task.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Gets visualization of progress statuses per task.")]
    [Route("/scrum/sprint/configuration/taskstatus/{TaskId}", VerbConstants.Get)]
    public class ScrumSprintConfigurationStatusPerTaskRequest : IReturn<List<ConfigurationStatusPerTaskVisualization>>
    {
        /// <summary>
        /// Filled from the {TaskId} route segment; a non-integer segment cannot bind to this int.
        /// </summary>
        [ApiMember(Description = "Id of the task to get configuration statuses", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = ParameterTypeConstants.Path)]
        public int TaskId { get; set; }
    }
}
