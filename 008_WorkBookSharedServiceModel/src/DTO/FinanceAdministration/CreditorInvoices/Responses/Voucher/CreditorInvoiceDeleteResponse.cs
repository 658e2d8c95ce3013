/*
 * Reports one voucher delete: the id and voucher number, with error text and an optional numeric
 * error id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher
{
	[DatabaseTable(false)]
	public class CreditorInvoiceDeleteResponse
	{
		public int Id { get; set; }
		public string VoucherNumber { get; set; }
		public string ErrorMessage { get; set; }
		public int? ErrorId { get; set; }
	}
}
