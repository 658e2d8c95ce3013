/*
 * GET contract that returns the tasks of the plan named in the route, as
 * JobPlanCopyDataTaskVisualization items, for choosing which ones to copy.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    using DTO.Job.Plan;

    [ServiceStack.Route("/job/plan/{PlanId}/copy/task", Verbs = "GET", Summary = "Get a list of tasks to copy data from")]
    public class
        JobPlanCopyTaskListRequest : ServiceStack.IReturn<List<JobPlanCopyDataTaskVisualization>>
    {
        /// <summary>
        /// Filled from the {PlanId} route segment.
        /// </summary>
        [ServiceStack.ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Path", Description = "The id of the plan you wish to copy tasks from")]
        public int PlanId { get; set; }
    }
}
