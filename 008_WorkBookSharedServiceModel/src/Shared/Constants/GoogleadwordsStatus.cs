namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status of an imported Google AdWords campaign row (087's GoogleAdWordsService). Awaiting is the
	/// open status the import lists by default (10, as the request documents); Ignore is the status the
	/// ignore call moves zero-cost rows to (90, as the Bing import does).
	/// </summary>
	public enum GoogleadwordsStatus
	{
		Awaiting = 10,
		Ignore = 90,
	}
}
