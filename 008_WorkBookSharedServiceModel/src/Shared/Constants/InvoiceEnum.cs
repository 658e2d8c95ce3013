namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Invoice types (wbEnum INVOICE_TYPE, JobInvoice.InvoiceTypeId) by the names the consolidated invoice
	/// service uses. ESTIMATE, the sub-invoice a consolidated invoice adds by default, is the invoice on account,
	/// 3 in 074's InvoiceService.InvoiceTypes.
	/// </summary>
	public enum InvoiceEnum
	{
		ESTIMATE = 3
	}
}
