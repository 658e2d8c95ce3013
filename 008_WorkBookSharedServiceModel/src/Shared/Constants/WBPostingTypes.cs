namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Posting (reference) types the sales tax handlers pass to ExpenseEntrySetTax and set as SalesTaxVisualization.ReferenceType.
	/// An expense entry is 1: the other version of the expense entry sales tax read (SalesTaxService.ExpenseEntry.cs) writes 1 for it.
	/// </summary>
	public enum WBPostingTypes
	{
		ExpensEntry = 1
	}
}
