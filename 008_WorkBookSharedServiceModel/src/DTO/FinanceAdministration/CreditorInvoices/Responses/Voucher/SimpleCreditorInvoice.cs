/*
 * Gives a minimal reference to an invoice: its id, owning company, voucher number and voucher
 * status id, with no amounts.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher
{
	[DatabaseTable(false)]
	public class SimpleCreditorInvoice
	{
		public int Id { get; set; }
		public int CompanyId { get; set; }
		public string VoucherNumber { get; set; }
		public int VoucherStatusId { get; set; }
	}
}
