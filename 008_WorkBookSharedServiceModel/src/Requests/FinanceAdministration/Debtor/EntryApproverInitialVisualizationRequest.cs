/*
 * GET request for the approver lines of one record, on a creditor route and a debtor route that
 * both take the record Id from the path. TypeId is sent alongside to say which entry type the
 * record belongs to.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the entry approver initial visualization request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.EntryApproverInitialsVisualization}}" />
	[Route("/finance/account/creditor/visualization/entryapprover/{Id}", "GET", Summary = "get all approver lines")]
	[Route("/finance/debtor/visualization/entryapprover/{Id}", "GET", Summary = "get all approver lines")]
	public class EntryApproverInitialVisualizationRequest : IReturn<List<EntryApproverInitialsVisualization>>
	{
		#region Public Properties
		
		/// <summary>
		/// Names the record whose approver lines are read, bound from the {Id} segment.
		/// </summary>
		[ApiMember(Description = "the Id of a specific record",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int Id { get; set; }

		/// <summary>
		/// Uses 11 for debtor and 12 for creditor, a different scale from the 0/1 account types of
		/// the elimination requests; not in the route, so it comes from the query string.
		/// </summary>
		[ApiMember(Description = "the entry type Id 11 = debtor, 12 == creditor",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int TypeId { get; set; }

		#endregion Public Properties
	}
}
