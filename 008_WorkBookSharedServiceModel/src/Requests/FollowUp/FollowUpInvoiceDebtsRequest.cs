/*
 * GET request for accounts that are out of balance and due for payment, returned as
 * InvoiceDueDebtViewDebtorBalanceList rows; unlike the debtors balance request, it takes no
 * company filter.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/visualization/invoicedebts", Verbs = "GET", Summary = "Gets the list of accounts which are not in balance and are due payment.")]
	public class FollowUpInvoiceDebtsRequest : IReturn<List<InvoiceDueDebtViewDebtorBalanceList>>
	{
		/// <summary>
		/// Null when the query has no Date; a supplied value must parse as a date-time.
		/// </summary>
		[ApiMember(Name = "Date", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query", Description = "The date to calculate the balance from. Defaults to 'today' in server time if blank")]
		public DateTime? Date { get; set; }
	}
}
