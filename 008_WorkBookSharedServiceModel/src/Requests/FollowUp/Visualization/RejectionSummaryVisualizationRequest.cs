/*
 * Declares two GET requests that return lists of rejection summaries: one for a single resource
 * and one for all summaries. Both can be filtered by company.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    /// <summary>
    /// Two routes map to the same DTO. The bare route leaves Id null, which by its summary selects
    /// the logged-in user. The {Id} route fills it, so /summary/42 sets Id to 42.
    /// </summary>
    [Route("/followup/rejection/visualization/summary", "GET", Summary = "Gets the summaries of the rejected entries of the current user logged in.")]
    [Route("/followup/rejection/visualization/summary/{Id}", "GET", Summary = "Get the summaries of the rejected entries of the resource with the given resource id.")]
    public class RejectionSummaryVisualizationRequest : IReturn<List<RejectionSummaryVisualization>>
    {
        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The resource id you wish to see the rejected entries of, defaults to the current logged in user.")]
        public int? Id { get; set; }

        [ApiMember(Name = "CompanyId", IsRequired = false, ParameterType = "query", Description = "Company id to filter on.", DataType = "integer", Format = "int32")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// This request carries only the company filter and has no field for narrowing the result to
    /// one resource.
    /// </summary>
    [Route("/followup/rejection/visualization/summaries", "GET", Summary = "View all rejection summaries.")]
    public class RejectionSummariesVisualizationRequest : IReturn<List<RejectionSummaryVisualization>>
    {
        [ApiMember(Name = "CompanyId", IsRequired = false, ParameterType = "query", Description = "Company id to filter on, defaults to current company.", DataType = "integer", Format = "int32")]
        public int? CompanyId { get; set; }
    }
}
