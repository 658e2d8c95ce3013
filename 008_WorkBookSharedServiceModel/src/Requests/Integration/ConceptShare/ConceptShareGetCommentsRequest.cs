/*
 * Requests the comments posted on a review, returned as a list of comment visualizations; only
 * ReviewId is part of the route.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Gets a list of comments for a review
    /// </summary>
    [Route("/integration/conceptshare/review/{ReviewId}/", "GET", Summary = @"Returns the comments posted on a review.")]
    public class ConceptShareGetCommentsRequest : IReturn<System.Collections.Generic.List<ConceptShareCommentVisualization>>
    {
        [ApiMember(Name = "ReviewId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int ReviewId { get; set; }

        /// <summary>
        /// Optional; stays null when the caller sends no asset id.
        /// </summary>
        [ApiMember(Name = "AssetId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int? AssetId { get; set; }
        /// <summary>
        /// ReferenceId and ReferenceType are not in the route, so on this GET they are read from
        /// the query string; an omitted ReferenceId defaults to 0.
        /// </summary>
        [ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int ReferenceId { get; set; }
        [ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public ReferenceType ReferenceType { get; set; }
    }
}
