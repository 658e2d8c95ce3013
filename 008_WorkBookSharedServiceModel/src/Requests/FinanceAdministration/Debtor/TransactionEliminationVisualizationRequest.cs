/*
 * GET request for the elimination lines of one record, binding Id from the route path. AccountId
 * is not in the template and comes from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the transaction elimination visualization request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.TransactionsEliminationsVisualization}}" />
	[Route("/finance/account/transactions/visualization/elimination/{Id}", "GET", Summary = "Get eliminations for a account")]
	public class TransactionEliminationVisualizationRequest : IReturn<List<TransactionsEliminationsVisualization>>
	{
		#region Public Properties

		/// <summary>
		/// Described as the transaction id of the selected account; as a plain int it is 0 when not
		/// sent.
		/// </summary>
		[ApiMember(
			 Description = "the tranaction Id of the selected account",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int AccountId { get; set; }

		/// <summary>
		/// The id of the selected row
		/// </summary>
		[ApiMember(Description = "the Id of the record",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int Id { get; set; }

		#endregion Public Properties
	}
}
