/*
 * Holds a voucher file name and archive path, with an optional id and an optional storage provider
 * id for that path.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices
{
	[DatabaseTable(false)]
	public class CreditorInvoiceFile
	{
		public string VoucherFileName { get; set; }

		public string VoucherFileArchivePath { get; set; }

		public int? Id { get; set; }

		public int? VoucherFileArchivePathStorageProviderId { get; set; }
	}
}
