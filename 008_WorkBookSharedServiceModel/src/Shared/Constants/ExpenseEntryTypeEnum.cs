namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Expense entry type ids (ExpenseEntry.ExpenseEntryTypeId) that 029 treats apart: Type1 and Type2 by their names
	/// 1 and 2; CostEntry and PreTax have no value in the tree: values of their own.
	/// </summary>
	public enum ExpenseEntryTypeEnum
	{
		Type1 = 1,
		Type2 = 2,
		CostEntry = 101,
		PreTax = 102
	}
}
