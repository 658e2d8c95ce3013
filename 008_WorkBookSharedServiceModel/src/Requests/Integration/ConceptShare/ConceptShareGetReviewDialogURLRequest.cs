/*
 * A ServiceStack GET request DTO whose service returns a
 * ConceptShareCreateNewReviewDialogVisualization for the item given by ReferenceId and
 * ReferenceType, with ReviewId optional.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// The route has no placeholders, so all three fields come from outside the path.
  /// </summary>
  [Route("/integration/conceptshare/generatenewreviewurl/", "GET", Summary = "Generate a single-use url to create a new review.")]
  public class ConceptShareGetReviewDialogURLRequest : IReturn<ConceptShareCreateNewReviewDialogVisualization>
  {
    [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }

    [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public ReferenceType ReferenceType { get; set; }

		/// <summary>
		/// This is nullable, so a request without it binds null rather than 0.
		/// </summary>
		[ApiMember(Name = "ReviewId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? ReviewId { get; set; }
	}
}
