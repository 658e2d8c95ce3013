/*
 * A ServiceStack request DTO for an HTTP DELETE that removes one review, returning a bool. The
 * item is given by ReferenceId and ReferenceType, and the review by ReviewId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  [Route("/integration/conceptshare/review/delete", "DELETE", Summary = "Delete a review from ConceptShare.")]
  public class ConceptShareDeleteReviewRequest : IReturn<bool>
  {
    /// <summary>
    /// This is the review to delete. The other two fields name the item the request is made for.
    /// </summary>
    [ApiMember(Name = "ReviewId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReviewId { get; set; }

		[ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
		public int ReferenceId { get; set; }

		/// <summary>
		/// This has the same enum-as-int32 documentation as the other ConceptShare requests.
		/// </summary>
		[ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
		public ReferenceType ReferenceType { get; set; }
	}
}
