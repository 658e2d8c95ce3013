using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Get a list of all reviews chained to a reference token
    /// </summary>
    [Route("/integration/conceptshare/review/{ReviewId}/reviewchain/", "GET", Summary = @"Get a list of chained reivews.")]
    public class ConceptShareGetReviewChainRequest : IReturn<System.Collections.Generic.List<ConceptShareReviewChainVisualization>>
    {
        /// <summary>
        /// The review id, filled from the {ReviewId} segment of the route path.
        /// </summary>
        [ApiMember(Name = "ReviewId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int ReviewId { get; set; }

        /// <summary>
        /// ReferenceId and ReferenceType together identify the owning record whose ConceptShare
        /// link is used for the lookup.
        /// </summary>
        [ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int ReferenceId { get; set; }
        [ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public ReferenceType ReferenceType { get; set; }
    }
}
