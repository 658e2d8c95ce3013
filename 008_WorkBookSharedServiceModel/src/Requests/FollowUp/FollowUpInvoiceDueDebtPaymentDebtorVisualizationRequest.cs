/*
 * GET request for one debtor's due-payment summary, keyed by the transaction id in the path and
 * answered with a single InvoiceDueDebtPaymentDebtorsSummary.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/followup/debtor/visualization/summary/{Id}", Verbs = "GET", Summary = "Gets a due payment based on transaction id.")]
	public class FollowUpInvoiceDueDebtPaymentDebtorVisualizationRequest : IReturn<InvoiceDueDebtPaymentDebtorsSummary>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "ArpTransId")]
		public int Id { get; set; }
	}
}
