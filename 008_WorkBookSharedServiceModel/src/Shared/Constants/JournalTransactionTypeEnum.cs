namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The transaction type of a finance journal entry (FinanceJournalEntry.TransactionType) by the names 087's
	/// GeneralService derives it with. CreateExtendedSalesTaxLines is the type whose tax code the account check leaves
	/// alone, as the patch does for transaction type 3 (GeneralService.m13 compares 3); the other two take 1 and 2 in
	/// the order the callers name them (no file shows them).
	/// </summary>
	public enum JournalTransactionTypeEnum
	{
		SimpleJournalEntry = 1,
		CreateSimpleVatLinesDebtor = 2,
		CreateExtendedSalesTaxLines = 3
	}
}
