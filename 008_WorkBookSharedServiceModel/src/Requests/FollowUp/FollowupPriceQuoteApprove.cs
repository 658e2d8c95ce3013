/*
 * POST request that approves a price quote follow-up entry and is answered with a bool; it can
 * optionally act for a contact user and carry a comment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[OpenApiExport]
	[Route("/FollowUp/pricequote/{Id}/approve", "POST", Summary = "Price Quote follow-up entry approve")]
	public class FollowupPriceQuoteApprove : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the entry you wish to approve")]
		public int Id { get; set; }

		/// <summary>
		/// Null when the caller approves for themselves; a value names the contact user on whose
		/// behalf the approval is made.
		/// </summary>
		[ApiMember(Name = "ContactId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Used if you wish to approve on behalf of a contact user")]
		public int? ContactId { get; set; }

		/// <summary>
		/// Null when omitted; it travels in the query string, so clients must URL-encode it.
		/// </summary>
		[ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = false, Description = "Approval comment. Defaults to \"Approved by X on behalf of Y\" when approving on behalf of a contact user")]
		public string Comment { get; set; }
	}
}
