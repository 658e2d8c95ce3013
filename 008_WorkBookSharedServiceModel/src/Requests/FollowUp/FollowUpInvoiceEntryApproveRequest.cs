/*
 * POST request that approves one sales invoice follow-up entry and is answered with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/invoice/{Id}/approve", "POST", Summary = "Sales Invoices follow-up approve entry")]
	public class FollowupInvoiceEntryApproveRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the entry that you wish to approve.")]
		public int Id { get; set; }

		/// <summary>
		/// Optional query comment that is null when omitted; it travels in the query string, so
		/// clients must URL-encode it.
		/// </summary>
		[ApiMember(Name = "Comment", ParameterType = "query", DataType = "String", IsRequired = false, Description = "A comment to why the entry was approved.")]
		public string Comment { get; set; }
	}
}
