namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Update types of the purchase order log (PurchaseOrderLog.UpdateTypeId, enum 291), compared and assigned as int.
	/// Copy is the entry 074's purchase order copy writes; the tree shows no value for it (031 writes 3 and 26 for
	/// approver changes): own value.
	/// </summary>
	public static class PurchaseOrderUpdateType
	{
		public const int Copy = 27;
	}
}
