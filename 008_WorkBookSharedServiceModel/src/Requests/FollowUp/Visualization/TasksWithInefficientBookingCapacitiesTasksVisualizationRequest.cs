/*
 * Declares a GET request for inefficient booking capacities, limited to a list of task ids given
 * by the caller and sent in the query string. It returns the shared capacity visualization list.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/tasks/booking/visualization/inefficientcapacities/scheduling", "GET", Summary = "Get inefficient booking capacities on a specified list of task ids.")]
    public class TasksWithInefficientBookingCapacitiesTasksVisualizationRequest : IReturn<List<TaskWithInefficientBookingCapacityVisualization>>
    {
        [ApiMember(Name="TaskIds", Description = "Filter on task ids", DataType = "array", IsRequired = true, ParameterType = "query")]
        public List<int> TaskIds { get; set; }
    }
}
