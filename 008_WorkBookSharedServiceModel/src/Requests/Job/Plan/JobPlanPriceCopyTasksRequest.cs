/*
 * Obsolete GET contract that lists price quote lines for copying into a plan. It returns
 * JobPlanCopyFromPrice items, the same type that the obsolete PATCH in JobPlanCopyFromPriceRequest
 * returns for a single line. All four flags are plain bools marked required, so each binds as
 * false when omitted.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    using DTO.Job.Plan;

    /// <summary>
    /// The Obsolete attribute only raises compiler warnings where the type is used, and the route
    /// is still declared.
    /// </summary>
    [Obsolete("As per v10, use JobPlanFromPriceQuoteVisualizationRequest instead")]
    [ServiceStack.Route("/job/plan/{PlanId}/price/{PriceId}/copy/virtulization/task", Verbs = "GET", Summary = "Get a list of tasks used for copy price quote to schedule")]
    public class JobPlanPriceCopyTasksRequest: ServiceStack.IReturn<List<JobPlanCopyFromPrice>>
    {
        /// <summary>
        /// Both ids come from the {PlanId} and {PriceId} route segments.
        /// </summary>
        [ServiceStack.ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Path", Description = "The id of the plan you wish to copy tasks to")]
        public int PlanId { get; set; }
        [ServiceStack.ApiMember(Name = "PriceId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Path", Description = "Id of the price quote being copied")]
        public int PriceId { get; set; }
        [ServiceStack.ApiMember(Name = "InsertOnlyNewLines", DataType = "boolean", IsRequired = true,
            ParameterType = "Query", Description = "Insert only new lines")]
        public bool InsertOnlyNewLines { get; set; }
        [ServiceStack.ApiMember(Name = "SuggestEmployees", DataType = "boolean", IsRequired = true,
            ParameterType = "Query", Description = "Auto suggest an employee")]
        public bool SuggestEmployees { get; set; }
        /// <summary>
        /// Its meaning is not documented here; compare AutoStartEnd on
        /// JobPlanFromPriceQuoteVisualizationRequest, which is described as suggesting dates.
        /// </summary>
        [ServiceStack.ApiMember(Name = "AutoStartEnd", DataType = "boolean", IsRequired = true,
            ParameterType = "Query", Description = "TBA")]
        public bool AutoStartEnd { get; set; }
        [ServiceStack.ApiMember(Name = "UseJobDates", DataType = "boolean", IsRequired = true,
            ParameterType = "Query", Description = "Use the job dates to determine task dates")]
        public bool UseJobDates { get; set; }
     }
}
