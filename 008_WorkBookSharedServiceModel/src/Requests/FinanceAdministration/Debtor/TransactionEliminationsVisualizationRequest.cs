/*
 * GET request for the elimination visualization of an account, returning a List of
 * TransactionsEliminationsVisualization.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	
	/// <summary>
	/// Represents the transaction eliminations visualization request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.TransactionsEliminationsVisualization}}" />
	[Route("/finance/account/transactions/visualization/eliminations", "GET", Summary = "Get eliminations for a account")]
	public class TransactionEliminationsVisualizationRequest : IReturn<List<TransactionsEliminationsVisualization>>
	{
		#region Public Properties

		/// <summary>
		/// The route has no {Id} segment, so this value is read from the query string. Here Id
		/// holds the account's transaction id, which the single-line request carries in AccountId
		/// while using Id for the row.
		/// </summary>
		[ApiMember(
			 Description = "the tranaction Id of the selected account",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int Id { get; set; }

		#endregion Public Properties
	}
}
