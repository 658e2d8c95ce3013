/*
 * GET request for debtor accounts that are out of balance, returned as
 * InvoiceDueDebtViewDebtorBalanceList rows; both of its filters are optional query values.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/visualization/debtors/balance", Verbs = "GET", Summary = "Gets the list of accounts which are not in balance.")]
	public class FollowUpDebtorsBalanceRequest : IReturn<List<InvoiceDueDebtViewDebtorBalanceList>>
	{
		/// <summary>
		/// Nullable, so an absent query value is null rather than 0, which keeps "no company given"
		/// distinct from company 0.
		/// </summary>
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Company Id to filter accounts.")]
		public int? CompanyId { get; set; }

		[ApiMember(Name = "Date", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query", Description = "The date to calculate the balance from. Defaults to 'today' in server time if blank")]
		public DateTime? Date { get; set; }
	}
}
