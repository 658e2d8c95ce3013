/*
 * Describes a GET listing projects for one customer in the add-task view. The route carries two
 * placeholders, ResourceId and Id, and each binds to the property of the same name, so Id here is
 * the customer and not the resource.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/addtask/visualization/resource/{ResourceId}/customer/{Id}/projects", "GET")]
    public class ScheduleCalendarAddTaskProjectRequest : IReturn<List<ScheduleCalendarAddTaskProjectVisualization>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "body", Description = "Id of the customer to get job list for.", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", ParameterType = "body", Description = "Id of the selected resource", IsRequired = true)]
        public int ResourceId { get; set; }

        [ApiMember(Name = "MyClients", DataType = "boolean", ParameterType = "query", Description = "If only projects from your clients should be shown", IsRequired = true)]
        public bool MyClients { get; set; }
    }
}
