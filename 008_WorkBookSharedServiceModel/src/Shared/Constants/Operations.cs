namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The operation a notification reports on a record (029 ExpenseEntryService: `Operation = Operations.Delete`),
	/// as the text the other pieces of the same service send ("Delete", "Update" as CommandType / Action).
	/// </summary>
	public static class Operations
	{
		public const string Insert = "Insert";
		public const string Update = "Update";
		public const string Delete = "Delete";
	}
}
