/*
 * Internal counterpart of the plan patch: it carries the same string-to-string Patch map plus
 * nullable flags to skip the access check and capacity recalculation, and it returns a JobPlan.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobPlanPatchInternalRequest : IReturn<JobPlan>
    {
        public Dictionary<string, string> Patch { get; set; }
        public bool? SkipAccessCheck { get; set; }
        public bool? SkipCapacityRecalculation { get; set; }
	}
}
