/*
 * GET contract that takes a task id and a resource id from the path and returns one
 * ResourceMoveTaskVisualization. Both are nullable ints, but a path match fills them both.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
	[Route("/task/{TaskId}/visualization/moveto/resource/{ResourceId}", Verbs = "GET", Summary = "Get Task and Resource info based on taskId and ResourceId")]
    public class TaskResourceByTaskIdResourceIdVisualizationRequest : IReturn<ResourceMoveTaskVisualization>
    {
        [ApiMember(Name="TaskId", ParameterType="path", IsRequired=true, Description="The task id where we should get the info from")]
		public int? TaskId { get; set; }
		
        [ApiMember(Name="ResourceId", ParameterType="path", IsRequired=true, Description="The resource Id we want data for")]
		public int? ResourceId { get; set; }
    }
}
