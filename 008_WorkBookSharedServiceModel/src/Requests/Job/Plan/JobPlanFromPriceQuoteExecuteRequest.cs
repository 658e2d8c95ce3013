/*
 * POST contract that copies chosen price quote lines into the plan named in the route and returns
 * a bool; it takes over from the obsolete JobPlanPriceCopyRequst and JobPlanCopyFromPriceRequest.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Plan;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    [ServiceStack.Route("/job/plan/{PlanId}/price/copy", Verbs = "POST", Summary = "Copy price quote to schedule")]
    public class JobPlanFromPriceQuoteExecuteRequest : ServiceStack.IReturn<bool>
    {
        [ServiceStack.ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Path", Description = "The id of the plan you wish to copy the price quote to")]
        public int PlanId { get; set; }
        /// <summary>
        /// Null when omitted, which the description treats as false.
        /// </summary>
        [ServiceStack.ApiMember(Name = "DeativatePlan", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "Deactive the plan on the price quote. Defaults to false.")]
        public bool? DeativatePlan { get; set; }
        /// <summary>
        /// Uses the same JobPlanFromPriceQuoteVisualization type that
        /// JobPlanFromPriceQuoteVisualizationRequest returns.
        /// </summary>
        [ServiceStack.ApiMember(Name = "TaskLines", DataType = "array", IsRequired = false,
            ParameterType = "Query", Description = "Data lines to convert.")]
        public List<JobPlanFromPriceQuoteVisualization> TaskLines { get; set; }
    }
}
