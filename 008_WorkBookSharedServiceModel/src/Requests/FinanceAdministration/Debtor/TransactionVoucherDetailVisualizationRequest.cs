/*
 * GET request for one voucher detail row, with Id bound from the route path and company, journal
 * and voucher number sent in the query string. The response is still a List of
 * TransactionsVoucherDetailsVisualization.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the transaction voucher detail visualization request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.TransactionsVoucherDetailsVisualization}}" />
	[Route("/finance/account/transactions/visualization/voucherdetail/{Id}", "GET", Summary = "Get a single Voucher details")]
	public class TransactionVoucherDetailVisualizationRequest : IReturn<List<TransactionsVoucherDetailsVisualization>>
	{
		#region Public Properties


		/// <summary>
		/// Required company filter, read from the query string.
		/// </summary>
		[ApiMember(Description = "the selected CompanyId",
			  IsRequired = true,
			  DataType = "integer",
			  ParameterType = "path",
			  Format = "int32")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Named JournalId here because Id holds the row; the list request carries the journal
		/// number in Id instead.
		/// </summary>
		[ApiMember(Description = "the Journal number of the selected account",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int JournalId { get; set; }

		/// <summary>
		/// Sent as text, not parsed as a number, and null when not given.
		/// </summary>
		[ApiMember(Description = "the voucher number of the selected account",
						 DataType = "string",
						 ParameterType = "path",
						 IsRequired = true)]
		public string VoucherNumber { get; set; }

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
