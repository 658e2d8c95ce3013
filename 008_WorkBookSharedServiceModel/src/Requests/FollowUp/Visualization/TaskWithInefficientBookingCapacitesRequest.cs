/*
 * Declares a GET request for the inefficient booking capacities of one task, whose TaskId fills
 * the route segment. It returns a list of the capacity visualization DTO that the single-capacity
 * and all-tasks requests also use.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/task/{TaskId}/booking/visualization/inefficientcapacities", "GET", Summary = "Get inefficent booking capacities on a certain task.")]
    public class TaskWithInefficientBookingCapacitesRequest : IReturn<List<TaskWithInefficientBookingCapacityVisualization>>
    {
        [ApiMember(Name = "TaskId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the task to get inefficient resource booking capacities from.")]
        public int TaskId { get; set; }
    }
}
