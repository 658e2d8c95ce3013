namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Purchase order statuses (JobReq.ReqStat, enum 18) under the names 074's status change gives them; the name holds the
	/// value. Constants, not an enum: the callers compare them with the int status without a cast.
	/// </summary>
	public static class WBPurchaseOrdersStatusEnum
	{
		public const int _10_Draft = 10;
		public const int _20_Confirmed = 20;
		public const int _40_Completed = 40;
		public const int _70_Delivered = 70;
		public const int _90_Requisition = 90;
	}
}
