namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How a pro forma invoice carries its partial invoice vouchers (Invoice.IncludeVouchers). Written from 045
	/// ReportService; values of their own (0 is none).
	/// </summary>
	public enum PartialInvoiceIncludeVouchersEnum
	{
		SeparateFile = 1,
		SeperateZipFile = 2
	}
}
