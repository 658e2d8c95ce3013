/*
 * Obsolete request for a task's expired-data visualization; referencing the class gives a compiler
 * warning, and its replacement returns the same ExpiredTaskVisualization type. Id binds from the
 * {Id} path segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    [Route("/task/{Id}/visualization/expired", Verbs = "GET", Summary = "Get expired task based on Task Id")]
    [System.Obsolete("Use OverdueTasksVisualizationRequest instead, deprecated in 12.2")]
    public class ExpiredTasksVisualizationRequest : IReturn<ExpiredTaskVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = true, Description = "Task Id to see expired data for")]
        public int Id { get; set; }
    }
}
