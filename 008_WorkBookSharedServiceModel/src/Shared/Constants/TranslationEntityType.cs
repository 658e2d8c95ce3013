namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Entity types as conversation reference types (int, ConversationRequest.ReferenceType). ExpenseEntry is the
	/// comment thread of an expense entry: 1001, the value 023's ExpenseEntryDbContext gives that thread.
	/// </summary>
	public static class TranslationEntityType
	{
		public const int ExpenseEntry = 1001;
	}
}
