/*
 * Asks for the billable jobs that are under preparation or awaiting approval, as a list of
 * BillableJobsVisualization. Two optional filters narrow the list: the responsible resource and
 * the company.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    /// <summary>
    /// ApiAttribute adds this description to the service's API metadata.
    /// </summary>
    [ApiAttribute("Get billable jobs for approval or under preperation.")]
    [Route("/followup/billablejobs/visualization", "GET",
        Summary = "Get billable jobs for approval or under preperation.")]
    public class BillableJobsUnderPrepOrApprovalRequest : IReturn<List<BillableJobsVisualization>>
    {
        /// <summary>
        /// Nullable, so a client can omit it and send no responsible filter.
        /// </summary>
        [ApiMember(Name="ResponsibleResourceId", DataType="integer", Format="int32",
            ParameterType = "query", IsRequired = false, Description = "Filter on job responsible resource id.")]
        public int? ResponsibleResourceId { get; set; }
        
        [ApiMember(Name="CompanyId", DataType="integer", Format="int32",
            ParameterType = "query", IsRequired = false, Description = "Filter on company id.")]
        public int? CompanyId { get; set; }
    }
}
