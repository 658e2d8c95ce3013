/*
 * POST request that applies one cost code, CostId, to the transactions listed in TransactionIds
 * and returns no body. It also carries the account, company, account type and page filter values
 * used by the reminder list. Overwrite states whether cost codes already on a transaction are
 * replaced, and all properties are declared as query parameters.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the reminders request
	/// </summary>
	[Route("/finance/account/reminders/costcode/transactions", "POST", Summary = "Apply one cost code to all listed transactions")]
	public class RemindersCostCodeTransactionsRequest : IReturnVoid
	{
		#region Public Properties

		/// <summary>
		/// Account whose transactions are updated.
		/// </summary>
		[ApiMember(
			 Description = "the Id of the seleted account",
			 DataType = "integer",
			 ParameterType = "query",
			 IsRequired = true,
			 Format = "int32")]
		public int AccountId { get; set; }

		/// <summary>
		/// Company the transactions belong to.
		/// </summary>
		[ApiMember(
			 Description = "the selected CompanyId",
			 DataType = "integer",
			 ParameterType = "query",
			 IsRequired = true,
			 Format = "int32")]
		public int CompanyId { get; set; }

		/// <summary>
		/// 0 selects debtor and 1 creditor; an omitted value is 0.
		/// </summary>
		[ApiMember(
			 Description = "the account type(0 for debtor, 1 for creditor)",
			 DataType = "integer",
			 ParameterType = "query",
			 IsRequired = true,
			 Format = "int32")]
		public int TypeId { get; set; }

		/// <summary>
		/// Value of the Max rem. field on the page; null when not sent.
		/// </summary>
		[ApiMember(
			 Description = "the data from the Max rem. input field",
			 DataType = "integer",
			 ParameterType = "query",
			 IsRequired = true,
			 Format = "int32")]
		public double? MaxRemaining { get; set; }

		/// <summary>
		/// the value of the checkox on the page
		/// </summary>
		[ApiMember(Description = "the value of the checkox on the page)",
						 DataType = "integer",
						 ParameterType = "query",
						 IsRequired = true,
						 Format = "int32")]
		public bool? Currency { get; set; }

		/// <summary>
		/// The single cost code given to every listed transaction.
		/// </summary>
		[ApiMember(
			 Description = "the Id of Cost code",
			 DataType = "integer",
			 ParameterType = "query",
			 IsRequired = true,
			 Format = "int32")]
		public int CostId { get; set; }

		/// <summary>
		/// Overwrite existing cost codes
		/// </summary>
		[ApiMember(Description = "Overwrite existing cost codes",
						 DataType = "boolean",
						 ParameterType = "query",
						 IsRequired = true)]
		public bool Overwrite { get; set; }

		/// <summary>
		/// Ids of the transactions to update; null when the list is not sent.
		/// </summary>
		[ApiMember(
			 Description = "Id of the transactions you want to apply cost code to",
			 DataType = "integer",
			 ParameterType = "query",
			 IsRequired = true,
			 Format = "int32")]
		public List<int> TransactionIds { get; set; }

		#endregion Public Properties
	}
}
