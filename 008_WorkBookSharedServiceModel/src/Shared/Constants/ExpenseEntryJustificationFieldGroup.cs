namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The group a justification template field belongs to.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum ExpenseEntryJustificationFieldGroup
	{
		Common = 1,
		Expense = 2,
		FreeField = 3
	}
}
