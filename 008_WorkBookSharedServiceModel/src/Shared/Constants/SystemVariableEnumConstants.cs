namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The values of system variables by the names the callers use, one nested enum a variable.
	/// </summary>
	public static class SystemVariableEnumConstants
	{
		/// <summary>
		/// PurchaseOrderCheckOverspend (system variable 1510): how a purchase order is checked against the job's price
		/// quote budget. No file shows the ids; values of their own (0 stays "no check").
		/// </summary>
		public enum PurchaseOrderCheckOverspend
		{
			PurchaseOrderCompareTotalOrder = 1,
			PurchaseOrderCompareTotalOrderBillable = 2,
			PriceQuoteOrderBreakdown = 3,
			PriceQuoteOrderBreakdownBillable = 4
		}
	}
}
