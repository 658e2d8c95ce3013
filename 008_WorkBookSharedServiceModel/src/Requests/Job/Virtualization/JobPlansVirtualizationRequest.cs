/*
 * Describes a GET call that lists job plans. The route has no segments, so Id and Active come from
 * the query string, and an omitted Active binds as false.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    [Route("/job/plans/virtualization", "GET", Summary = "Get a list of plans based on Job Id, where you can see the period for the plan")]
    public class JobPlansVirtualizationRequest : IReturn<List<JobPlanVirtualization>>
    {
        public int Id { get; set; }
        public bool Active { get; set; }
    }
}
