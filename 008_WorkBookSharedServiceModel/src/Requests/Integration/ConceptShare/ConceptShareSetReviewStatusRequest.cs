/*
 * A ServiceStack POST request DTO that sets one review's status, returning a bool. The item is
 * given by ReferenceId and ReferenceType, the review by ReviewId, and the new status by StatusId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
	[Route("/integration/conceptshare/review/status", "POST", Summary = "Update the status of a review.")]
	public class ConceptShareSetReviewStatusRequest : IReturn<bool>
  {
	  /// <summary>
	  /// This and ReferenceType name the item the review belongs to.
	  /// </summary>
	  [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
	  public int ReferenceId { get; set; }

	  [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
	  public ReferenceType ReferenceType { get; set; }

		/// <summary>
		/// The metadata documents this field as an object, although the property is an int.
		/// </summary>
		[ApiMember(Name = "ReviewId", ParameterType = "Body", DataType = "object", IsRequired = true)]
		public int ReviewId { get; set; }

    /// <summary>
    /// This is the status to apply. As a plain int, it binds as 0 when it is omitted.
    /// </summary>
    [ApiMember(Name = "StatusId", ParameterType = "Body", DataType = "object", IsRequired = true)]
    public int StatusId { get; set; }
  }
}
