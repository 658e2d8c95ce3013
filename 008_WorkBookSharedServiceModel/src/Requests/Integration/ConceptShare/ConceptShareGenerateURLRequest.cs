/*
 * A ServiceStack GET request DTO whose service returns a string, a single-use URL that opens one
 * review. The item pair and ReviewId are required; CommentId can narrow the URL to one comment.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// The route has no path placeholders, so every field must arrive outside the path even though
  /// the metadata labels them Body.
  /// </summary>
  [Route("/integration/conceptshare/generateurl/", "GET", Summary = "Generate a single-use url to open a review in annotator.")]
  public class ConceptShareGenerateURLRequest : IReturn<string>
  {
    [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }

    [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public ReferenceType ReferenceType { get; set; }

    /// <summary>
    /// This is required and, being a plain int, binds as 0 when it is missing.
    /// </summary>
    [ApiMember(Name = "ReviewId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReviewId { get; set; }

    /// <summary>
    /// This is nullable, so leaving it out gives null, unlike the required int fields.
    /// </summary>
    [ApiMember(Name = "CommentId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false)]
    public int? CommentId { get; set; }
  }
}
