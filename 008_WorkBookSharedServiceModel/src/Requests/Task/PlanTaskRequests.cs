/*
 * Declares three ServiceStack request contracts that are keyed by a plan id. Each Route binds the
 * {Id} segment to Id. Each IReturn type tells typed clients to expect either a list of hour
 * visualizations or a bool.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Get all tasks hours based on a plan id")]
    [Route("/tasks/visualization/plan/{Id}/hours", "GET")]
    public class PlanTasksHoursVisualizationRequest : IReturn<List<PlanTasksHoursVisualization>>
    {
        public int Id { get; set; }
    }

    [Api("Recalculates all bookings on a plan")]
    [Route("/tasks/plan/{Id}/recalculate", "POST")]
    public class PlanTaskRecalculate : IReturn<bool>
    {
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a client may leave it out, and the service then receives null rather than
        /// 0.
        /// </summary>
        public int? TaskId { get; set; }
    }

    [Api("Updates all task prices")]
    [Route("/tasks/plan/{Id}/priceupdate", "POST")]
    public class PlanTaskPriceUpdate : IReturn<bool>
    {
        public int Id { get; set; }

        public int? TaskId { get; set; }

        public int? TaskResourceId { get; set; }
    }
}
