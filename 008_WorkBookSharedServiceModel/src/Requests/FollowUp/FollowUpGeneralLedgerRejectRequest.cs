/*
 * POST request that rejects one general ledger journal and answers with a bool; the journal number
 * travels in the path, and the company and rejection comment travel in the query string.
 */
using ServiceStack;

using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/generalledger/{Id}/reject/", "POST", Summary = "General Ledger follow-up reject entry")]
	public class FollowUpGeneralLedgerRejectRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Journal id")]
		public int Id { get; set; }

		[ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company the journal is associated with.")]
		public int CompanyId { get; set; }

		/// <summary>
		/// As a query value the comment must be URL-encoded by the client; ApiMember's IsRequired
		/// only documents the parameter, so an omitted comment binds as null.
		/// </summary>
		[ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = true, Description = "A comment discribing why the journal was rejected.")]
		public string Comment { get; set; }
	}
}
