/*
 * Request for a task's baseline data; Id is filled from the {Id} path segment, and the typed
 * response is a TaskBaseLineVisualization.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    [Route("/task/{Id}/baselines", Verbs = "GET", Summary = "Get baselines for a task")]
    public class TaskBaseLineVisualizationRequest : IReturn<TaskBaseLineVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "Task id")]
        public int Id { get; set; }
    }
}
