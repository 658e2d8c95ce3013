/*
 * Posts a plan id, a list of task ids and two flags, and receives the items for a Gantt chart.
 * POST lets the TaskIds list travel in the body.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    [Route("/task/visualization/gantt", Verbs = "POST", Summary = "Get task data set optimized to use on gantt chart")]
    public class GanttItemsVisualizationRequest : IReturn<List<GanttItemVisualization>>
    {
        [ApiMember(Name = "PlanId", Description = "PlanId to load data for")]
        public int? PlanId { get; set; }

        [ApiMember(Name = "TaskIds", Description = "List of task ids to load data for")]
        public List<int> TaskIds { get; set; }

        [ApiMember(Name = "ShowPlans", Description = "If plans should be included in the record set")]
        public bool ShowPlans { get; set; }

        /// <summary>
        /// Unlike its siblings, this has no ApiMember entry, and as a plain bool it is false when
        /// omitted.
        /// </summary>
        public bool OnlyTasks { get; set; }
    }
}
