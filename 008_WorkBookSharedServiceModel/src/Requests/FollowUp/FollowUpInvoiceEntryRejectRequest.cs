/*
 * POST request that rejects one sales invoice follow-up entry and is answered with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/invoice/{Id}/reject", "POST", Summary = "Sales Invoices follow-up reject entry")]
	public class FollowupInvoiceEntryRejectRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the entry that you wish to reject.")]
		public int Id { get; set; }

		/// <summary>
		/// Marked as required in the API metadata, but ApiMember only documents the parameter, so a
		/// missing comment still binds as null.
		/// </summary>
		[ApiMember(Name = "Comment", ParameterType = "query", DataType = "String", IsRequired = true, Description = "A comment to why the entry was rejected.")]
		public string Comment { get; set; }
	}
}
