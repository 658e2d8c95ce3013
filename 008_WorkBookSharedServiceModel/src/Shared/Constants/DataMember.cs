namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Column names shared by several DTOs, used in [Alias(...)]; grouped by the table family
	/// they belong to. Each value is the column's name.
	/// </summary>
	public static class DataMember
	{
		public static class BaseOption
		{
			public const string IsActive = "IsActive";
			public const string IsDeleted = "IsDeleted";
		}

		public static class Finance
		{
			public static class JournalEntryBase
			{
				public const string EntryId = "EntryId";
			}
		}

		public static class Resource
		{
			public const string IsNotified = "IsNotified";
		}
	}
}
