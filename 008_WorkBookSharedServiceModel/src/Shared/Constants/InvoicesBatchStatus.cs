namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status of a batch of invoices (InvoicesBatch.Status, wbEnum InvoiceBatchStatus). Pending is 0: the batch db context
	/// takes a batch with status 0 and a scheduled date as due. The other ids are not in the tree: own values.
	/// </summary>
	public enum InvoicesBatchStatus
	{
		Pending = 0,
		Executed = 1,
		Completed = 2,
		Cancelled = 3
	}
}
