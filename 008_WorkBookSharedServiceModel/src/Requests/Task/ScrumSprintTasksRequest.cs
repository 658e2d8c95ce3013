/*
 * Request DTO that fetches the task-count visualization of one sprint, whose id comes from the
 * path.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Get the current amount of tasks on a specific sprint")]
    [Route("/scrum/sprint/{Id}/tasks/visualization", VerbConstants.Get)]
    public class ScrumSprintTasksRequest : IReturn<ScrumTasksVisualization>
    {
        /// <summary>
        /// Filled from the {Id} segment of /scrum/sprint/{Id}/tasks/visualization.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint", IsRequired = true, DataType = "integer",
            Format = "int32", Name = "Id", ParameterType = ParameterTypeConstants.Path)]
        public int Id { get; set; }
    }
}
