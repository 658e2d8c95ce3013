namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The expense entry types (ExpenseEntry.ExpenseEntryTypeId) that 029's fill from a purchase order accepts and sets.
	/// The tree shows no values, so values of their own, after ExpenseEntryTypeEnum's own values.
	/// </summary>
	public enum ExpenseEntryTypeEnumDTO
	{
		PURCHASE_ORDER = 103,
		EXPENDITURE = 104
	}
}
