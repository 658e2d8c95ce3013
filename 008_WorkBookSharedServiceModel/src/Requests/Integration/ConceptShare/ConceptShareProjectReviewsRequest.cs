/*
 * A ServiceStack GET request DTO that returns a list of ConceptShareReviewVisualization, the
 * reviews of the project tied to the item named by ReferenceId and ReferenceType.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// The route has no placeholders, so both fields come from outside the path.
  /// </summary>
  [Route("/integration/conceptshare/project/reviews", "GET", Summary = "Get a list of reviews belonging to a project.")]
  public class ConceptShareProjectReviewsRequest : IReturn<List<ConceptShareReviewVisualization>>
  {
    /// <summary>
    /// This and ReferenceType identify the item whose project's reviews are listed.
    /// </summary>
    [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }

    [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public ReferenceType ReferenceType { get; set; }
  }
}
