namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Purchase order statuses (PurchaseOrder.Status) that the expense entry handlers name. The tree shows none of their
	/// values (the fill-from-purchase-order request accepts "status 40 or 70", without names): values of their own.
	/// </summary>
	public enum PurchaseOrderStatusEnum
	{
		Accepted = 101,
		Confirmed = 102,
		PartiallyInvoiced = 103,
		Invoiced = 104
	}
}
