/*
 * Describes a GET listing customers for the add-task view of one resource. Id binds from the path
 * segment, and MyClients, a plain bool, is false whenever the query omits it.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/addtask/visualization/resource/{Id}/customers", "GET")]
    public class ScheduleCalendarAddTaskCustomersRequest : IReturn<List<ScheduleCalendarAddTaskCustomerVisualization>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "body", Description = "Id of the selected resource", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "MyClients", DataType = "boolean", ParameterType = "query", Description = "If only your clients should be shown", IsRequired = true)]
        public bool MyClients { get; set; }
    }
}
