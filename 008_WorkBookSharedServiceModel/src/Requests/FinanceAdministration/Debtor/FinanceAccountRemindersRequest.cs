/*
 * GET request for an account's reminder data on a creditor or a debtor route, both binding
 * AccountId from the path. The remaining filters come from the query string, and the response is a
 * List of the same Elimination DTO the elimination requests return.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the finance account reminders request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.Elimination}}" />
	[Route("/finance/account/creditor/{AccountId}/visualization/reminders", "GET", Summary = "Get creditor reminder data")]
	[Route("/finance/debtor/{AccountId}/visualization/reminders", "GET", Summary = "Gets the reminder data for the debtor")]
	public class FinanceAccountRemindersRequest : IReturn<List<Elimination>>
	{
		#region Public Properties

		/// <summary>
		/// Account whose reminders are listed, taken from the {AccountId} segment.
		/// </summary>
		[ApiMember(Description = "the Id of the seleted account",
					 DataType = "integer",
					 ParameterType = "path",
					 IsRequired = true,
					 Format = "int32")]
		public int AccountId { get; set; }

		/// <summary>
		/// Not in either route template, so it is read from the query string.
		/// </summary>
		[ApiMember(
			 Description = "the selected CompanyId",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int CompanyId { get; set; }

		/// <summary>
		/// 0 selects debtor and 1 creditor; the route prefix does not set it, and an omitted value
		/// is 0.
		/// </summary>
		[ApiMember(
			 Description = "the account type(0 for debtor, 1 for creditor)",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int TypeId { get; set; }

		/// <summary>
		/// A double? carrying the value typed into the Max rem. field on the page; null when that
		/// field is not sent.
		/// </summary>
		[ApiMember(
			 Description = "the data from the Max rem. input field",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public double? MaxRemaining { get; set; }

		/// <summary>
		/// the value of the checkox on the page
		/// </summary>
		[ApiMember(Description = "the value of the checkox on the page)",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public bool? Currency { get; set; }

		#endregion Public Properties
	}
}
