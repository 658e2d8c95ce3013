/*
 * Parameterless GET request that returns due debt payment summaries as a list of
 * InvoiceDueDebtPaymentDebtorsSummary; the class has no properties, so every call reaches the same
 * route with nothing to bind.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/followup/debtor/visualization/summaries", Verbs = "GET", Summary = "Gets due debt payments from ArpAccounts.")]
	public class FollowUpInvoiceDueDebtPaymentDebtorsVisualizationRequest : IReturn<List<InvoiceDueDebtPaymentDebtorsSummary>>
	{
	}
}
