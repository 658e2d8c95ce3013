namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Update types of the purchase order log (PurchaseOrderLog.UpdateTypeId, enum 291) as 074's purchase order duplicate
	/// writes them. The tree shows no value for Insert (031 writes 3 and 26 for approver changes): own value.
	/// </summary>
	public enum JobPurchaseOrderLogUpdateTypeEnum
	{
		Insert = 28
	}
}
