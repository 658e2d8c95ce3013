/*
 * Request contracts for task visualizations: one task by id, a list taken with no request
 * parameters, and the ids of expired tasks narrowed by optional manager and resource filters.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    /// <summary>
    /// The second Route argument is the verb list, so this route answers GET only.
    /// </summary>
    [Route("/task/{Id}/visualization", "GET")]
    public class TaskVisualizationRequest : IReturn<TaskVisualization>
    {
        public int Id { get; set; }
    }

    [Route("/tasks/visualization", "GET")]
    public class TasksVisualizationRequest : IReturn<List<TaskVisualization>>
    {
    }

	/// <summary>
	/// Returns only task ids, typed as IEnumerable&lt;int&gt; rather than List&lt;int&gt;. Each
	/// filter is a nullable id. Because this is a GET, ServiceStack binds the filters from the
	/// query string, and an omitted filter stays null.
	/// </summary>
	[Route("/tasks/visualization/expired/filter", Verbs = "GET", Summary = "Get expired task ids.")]
	public class ExpiredTasksFilterVisualizationRequest : IReturn<IEnumerable<int>>
	{
        [ApiMember(Name = "AccountManagerId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on account manager id.")]
        public int? AccountManagerId { get; set; }

        [ApiMember(Name = "ProjectManagerId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on project manager id.")]
        public int? ProjectManagerId { get; set; }

        [ApiMember(Name = "TaskResponsibleId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on task responsible id.")]
        public int? TaskResponsibleId { get; set; }

        [ApiMember(Name = "ProductionManagerId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on production manager id.")]
        public int? ProductionManagerId { get; set; }

        [ApiMember(Name = "AssignedResourceId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Filter on assigned resource id.")]
        public int? AssignedResourceId { get; set; }
    }
}
