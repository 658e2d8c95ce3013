/*
 * A ServiceStack GET request DTO that fetches one review's details as a
 * ConceptShareReviewDetailsVisualization. The review comes from the path, and the item from
 * ReferenceId and ReferenceType.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// The {Id} placeholder fills the Id property, so every match of this route supplies it.
  /// </summary>
  [Route("/integration/conceptshare/review/{Id}/details/", "GET", Summary = "Generate a single-use url to create a new review.")]
  public class ConceptShareGetReviewDetailsRequest : IReturn<ConceptShareReviewDetailsVisualization>
  {
    /// <summary>
    /// This is marked not required, yet the route always carries it.
    /// </summary>
    [ApiMember(Name = "Id", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = false)]

    public int Id { get; set; }

    /// <summary>
    /// Together with ReferenceType, this names the WorkBook item the review is looked up for.
    /// </summary>
    [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }

    [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public ReferenceType ReferenceType { get; set; }
  }
}
