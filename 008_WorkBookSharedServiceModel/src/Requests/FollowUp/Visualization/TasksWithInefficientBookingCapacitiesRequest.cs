/*
 * Declares a GET request for inefficient booking capacities across all tasks. It returns the same
 * capacity visualization list as the single-task request, with optional filters on responsible and
 * project manager ids.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;


namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/tasks/booking/visualization/inefficientcapacities", "GET", Summary = "Get inefficient booking capacities on all tasks.")]
    public class TasksWithInefficientBookingCapacitiesRequest : IReturn<List<TaskWithInefficientBookingCapacityVisualization>>
    {
        /// <summary>
        /// Both filters are int?, so each can be set alone or with the other, for example
        /// ResponsibleId = 10 with ProjectManagerId left null.
        /// </summary>
        [ApiMember(Name="ResponsibleId", Description = "Filter on responsible id", DataType = "integer", Format="int32", IsRequired = false, ParameterType = "Body")]
        public int? ResponsibleId { get; set; }

        [ApiMember(Name="ProjectManagerId", Description = "Filter on project manager id", DataType = "integer", Format="int32", IsRequired = false, ParameterType = "Body")]
        public int? ProjectManagerId { get; set; }
    }
}
