/*
 * GET request for all approver lines of an entry type, on a creditor and a debtor route that have
 * no variable segment.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the entry approver initials visualization request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.EntryApproverInitialsVisualization}}" />
	[Route("/finance/account/creditor/visualization/entryapprovers", "GET", Summary = "get all approver lines")]
	[Route("/finance/debtor/visualization/entryapprovers", "GET", Summary = "get all approver lines")]
	public class EntryApproverInitialsVisualizationRequest : IReturn<List<EntryApproverInitialsVisualization>>
	{
		#region Public Properties

		/// <summary>
		/// Holds the entry type, 11 for debtor or 12 for creditor, not a record id; no route has
		/// {Id}, so it is read from the query string and is 0 if omitted.
		/// </summary>
		[ApiMember(Description = "the entry type Id 11 = debtor, 12 == creditor",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int Id { get; set; }
		#endregion Public Properties
	}
}
