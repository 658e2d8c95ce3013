namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table for the task views' enumerated columns.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public static class ParentEnumDictionary
	{
		public const int JobStatus = 8101;
		public const int TaskPriority = 8102;
	}
}
