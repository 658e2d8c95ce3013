/*
 * GET contract that lists plans to copy data from, returning JobPlanCopyCustomerPlanVisualization
 * items for the target plan named in the route.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    using DTO.Job.Plan;
    /// <summary>
    /// The {PlanId} path segment binds to the PlanId property.
    /// </summary>
    [ServiceStack.Route("/job/plan/{PlanId}/copy/Visualization", Verbs = "GET",
        Summary = "Get a list of plans to copy data from")]
    public class
        JobPlanCopyPlanListVisualizationRequest : ServiceStack.IReturn<List<JobPlanCopyCustomerPlanVisualization>>
    {
        [ServiceStack.ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Query", Description = "The id of the plan you wish to copy tasks to")]
        public int PlanId { get; set; }
        /// <summary>
        /// The four documented codes are plain ints here, and nothing in this type rejects other
        /// values.
        /// </summary>
        [ServiceStack.ApiMember(Name = "DataSource", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Query",
            Description = "The type of data to show. 1: Templates, 2: current client, 3: my clients, 4: all clients")]
        public int DataSource { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value binds as false.
        /// </summary>
        [ServiceStack.ApiMember(Name = "ShowOnlyActiveJobs", DataType = "boolean", IsRequired = true, 
            ParameterType = "Query", Description = "Determines if only active jobs should be shown")]
        public bool ShowOnlyActiveJobs { get; set; }
    }
}
