/*
 * Reports one voucher approval: the id and voucher number, a Success flag, and error text with an
 * optional numeric error id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher
{
	[DatabaseTable(false)]
	public class CreditorVoucherApprovalResponse
	{
		public int Id { get; set; }
		public string VoucherNumber { get; set; }
		public bool Success { get; set; }
		public string Error { get; set; }
		public int? ErrorId { get; set; }
	}
}
