/*
 * Obsolete POST and PUT contract that copies a whole price quote into a plan and returns a bool;
 * the Obsolete attribute turns every use of the type into a compiler warning.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.Job.Plan;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    /// <summary>
    /// JobPlanFromPriceQuoteExecuteRequest declares this same path for POST, so check both types
    /// whenever either route changes.
    /// </summary>
    [Obsolete("As per v10, handled by JobPlanFromPriceQuoteExecuteRequest and frontend")]
    [ServiceStack.Route("/job/plan/{PlanId}/price/copy", Verbs = "POST,PUT", Summary = "Copy price quote to schedule")]
    public class JobPlanPriceCopyRequst : ServiceStack.IReturn<bool>
    {
        [ServiceStack.ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Query", Description = "The id of the plan you wish to copy the price quote to")]
        public int PlanId { get; set; }
        [ServiceStack.ApiMember(Name = "Deativate plan", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "Deactive the plan on the price quote")]
        public bool? DeativatePlan { get; set; }
        [ServiceStack.ApiMember(Name = "UseJobDates", DataType = "boolean", IsRequired = true,
            ParameterType = "Query", Description = "Use job start and end date on tasks")]
        public bool UseJobDates { get; set; }
    }
}
