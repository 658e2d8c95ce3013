namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of object a stored reference (ReferenceType with ReferenceId, e.g. a dashboard file's owner) points at.
	/// Members the callers name; where 008's ReferenceType has the same name, its value; else values of their own.
	/// </summary>
	public enum ReferenceTypeEnum
	{
		Debtor = 12,
		Resource = 33,
		Task = 34,
		Account = 101,
		Calendar = 102,
		CreditorCreditNote = 103,
		CreditorInvoice = 104,
		DetailVendorInvoiceId = 105,
		Invoice = 106,
		InvoiceApproval = 107,
		JobModelTask = 108,
		PurchaseOrder = 109,
		PurchaseOrderApproval = 110,
		TaskCompletion = 111
	}
}
