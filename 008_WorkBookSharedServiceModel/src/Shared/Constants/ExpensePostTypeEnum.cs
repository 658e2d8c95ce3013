namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How an expense entry type is posted (ExpenseEntryType.ExpensePostType). The tree gives no values; the client
	/// keeps the types up to 2 (the ones the system creates) from editing, and 029 requires an account for the types
	/// above Justification, so Payment 1 and Justification 2 come first and the posting types follow (own values).
	/// </summary>
	public enum ExpensePostTypeEnum
	{
		Payment = 1,
		Justification = 2,
		Clearing = 3,
		Debit = 4,
		Diary = 5,
		PrivateWithdrawal = 6
	}
}
