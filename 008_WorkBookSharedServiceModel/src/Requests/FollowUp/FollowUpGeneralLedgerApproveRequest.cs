/*
 * POST request that approves one general ledger journal, identified by the journal number in the
 * path and its company in the query, and returns a GeneralLedgerApproveVisualizationResponse.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/generalledger/{Id}/approve/", "POST", Summary = "General Ledger follow-up approve entry")]
	public class FollowUpGeneralLedgerApproveRequest : IReturn<GeneralLedgerApproveVisualizationResponse>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Journal Number")]
		public int Id { get; set; }

		[ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company the journal is associated with.")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Nullable and null when absent, whereas CompanyId is a plain int and becomes 0 if the
		/// query omits it.
		/// </summary>
		[ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "string", IsRequired = false, Description = "Substitute approver Id.")] 
		public int? ResourceId { get; set; }
	}
}
