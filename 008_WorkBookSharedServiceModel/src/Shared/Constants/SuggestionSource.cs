namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The sources of time entry suggestions (TimeEntrySuggestion.SuggestionType, an int: 029's suggestion handler compares
	/// the two without a cast, so int constants). The tree shows no values, so a value of its own.
	/// </summary>
	public static class SuggestionSource
	{
		public const int InternalOrder = 1;
	}
}
