/*
 * Request for overdue task and ticket data of one task. IGet marks it as a GET for ServiceStack
 * clients, so a generic Send uses that verb. Id comes from the path, and Today is nullable and
 * stays null unless sent.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    [Route("/task/{Id}/visualization/overdue", Verbs = "GET", Summary = "Get overdue tasks and tickets based on Task id")]
    public class OverdueTasksVisualizationRequest : IReturn<ExpiredTaskVisualization>, IGet
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = true, Description = "Task Id to see expired data for")]
        public int Id { get; set; }

        [ApiMember(Name = "Today", ParameterType = "body", Description = "Which day represents the current day", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? Today { get; set; }
    }
}
