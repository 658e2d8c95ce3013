/*
 * Declares a GET endpoint on /plans that lists JobPlans without a job id in the route, using only
 * the optional Active and Status filters.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/plans", HttpMethods.Get)]
    public class PlansRequest : IReturn<List<JobPlan>>
    {
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Active", Description = "Get only active plans")]
        public bool? Active { get; set; }

        [ApiMember(IsRequired = false, DataType = "int[]", Name = "Status", Description = "Job plan status, enum 168")]
        public List<int> Status { get; set; }
    }
}
