/*
 * GET contract that builds the list of price quote lines proposed for copying into a plan. It
 * returns JobPlanFromPriceQuoteVisualization items, the same type that
 * JobPlanFromPriceQuoteExecuteRequest takes as TaskLines. It replaces the obsolete
 * JobPlanPriceCopyTasksRequest and turns two of its required flags into optional nullable ones.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    using DTO.Job.Plan;

    /// <summary>
    /// PlanId and PriceId bind from the two route segments.
    /// </summary>
    [ServiceStack.Route("/job/plan/{PlanId}/price/{PriceId}/visualization/copy", Verbs = "GET", Summary = "Get a list of tasks used for copy price quote to schedule")]
    public class JobPlanFromPriceQuoteVisualizationRequest: ServiceStack.IReturn<List<JobPlanFromPriceQuoteVisualization>>
    {
        [ServiceStack.ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Path", Description = "The id of the plan you wish to copy tasks to")]
        public int PlanId { get; set; }
        [ServiceStack.ApiMember(Name = "PriceId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Path", Description = "Id of the price quote being copied")]
        public int PriceId { get; set; }
        /// <summary>
        /// Nullable here, so an omitted flag can be told apart from false, unlike AutoStartEnd and
        /// UseJobDates below.
        /// </summary>
        [ServiceStack.ApiMember(Name = "InsertOnlyNewLines", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "Insert only new lines")]
        public bool? InsertOnlyNewLines { get; set; }
        [ServiceStack.ApiMember(Name = "SuggestEmployees", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "Suggests task resource.")]
        public bool? SuggestEmployees { get; set; }
        /// <summary>
        /// A plain bool, so an omitted value binds as false, which matches the stated default; the
        /// same holds for UseJobDates.
        /// </summary>
        [ServiceStack.ApiMember(Name = "AutoStartEnd", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "Suggests start and end date. Defaults to false.")]
        public bool AutoStartEnd { get; set; }
        [ServiceStack.ApiMember(Name = "UseJobDates", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "Use the job start and end dates. Defaults to false.")]
        public bool UseJobDates { get; set; }
     }
}
