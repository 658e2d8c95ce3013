namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kinds of expense a costing code can allow (one per Allow flag of CostingCode), as the costing code
	/// filters take them. The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum CostingCodeExpenseType
	{
		TimeEntry = 1,
		VendorCost = 2,
		/// <summary> The name some callers use for VendorCost. </summary>
		Vendor = VendorCost,
		PersonalExpense = 3,
		MaterialEntry = 4,
		MileageEntry = 5
	}
}
