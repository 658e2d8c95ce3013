namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Purchase order status ids (PurchaseOrder.Status) under the name 016's costing code query compares with: purchase
	/// orders at Close or a later status are left out. Close is the settled purchase order (PurchaseOrderStatus.Settled,
	/// 80); the only later status is cancelled (90).
	/// </summary>
	public static class StatusType
	{
		public const int Close = (int)PurchaseOrderStatus.Settled;
	}
}
