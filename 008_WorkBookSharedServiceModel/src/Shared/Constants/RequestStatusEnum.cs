namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The approval status that 092's ApproveStaticMethods writes for an item (WBMultiValues.Id2). ApprovalPending and
	/// Approved are the tree's approval steps (20 for approval, 40 approved, as PriceQuoteStatus / PurchaseOrderStatus);
	/// the tree shows no value for Rejected: a value of its own.
	/// </summary>
	public enum RequestStatusEnum
	{
		ApprovalPending = 20,
		Approved = 40,
		Rejected = 91
	}
}
