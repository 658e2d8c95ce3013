/*
 * Request contract for a PATCH that edits one task line in the obsolete price-quote-to-plan copy
 * flow and returns the updated JobPlanCopyFromPrice; PlanId and PriceId come from the route.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    using DTO.Job.Plan;

    [Obsolete("As per v10, handled by JobPlanFromPriceQuoteExecuteRequest and frontend")]
    [ServiceStack.Route("/job/plan/{PlanId}/price/{PriceId}/copy/task", Verbs = "PATCH", Summary = "Update values on a selected task to copy")]
    public class JobPlanCopyFromPriceRequest : ServiceStack.IReturn<JobPlanCopyFromPrice>
    {
        /// <summary>
        /// Keys name the fields, and each value is carried as a string.
        /// </summary>
        [ServiceStack.ApiMember(Description = "Patch fields to be updated. Id required!")]
        public Dictionary<string, string> Patch { get; set; }
        public int PlanId { get; set; }
        public int PriceId { get; set; }
    }
}
