namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Invoice types (InvoiceNewRequest.InvoiceType, Invoice.TypeId; the ids of InvoiceService.10's private InvoiceTypes).
	/// TimeAndMaterial is the partial invoice (4): the batch makes it from the job's selected time, material and purchase
	/// entries, as a partial invoice is made. ProForma (045 ReportService): the tree shows no value; a value of its own.
	/// </summary>
	public enum InvoiceTypeEnum
	{
		FinalInvoice = 1,
		CreditNote = 2,
		InvoiceOnAccount = 3,
		PartialInvoice = 4,
		TimeAndMaterial = PartialInvoice,
		ConsolidatedInvoice = 10,
		EliminationOfPartialInvoice = 20,
		ProForma = 101
	}
}
