/*
 * Pairs an invoice id with an Approved flag and an error message text.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses
{
	[DatabaseTable(false)]
	public class CreditorInvoiceApprovalResult
	{
		public int Id { get; set; }
		public bool Approved { get; set; }
		public string ErrorMessage { get; set; }
	}
}
