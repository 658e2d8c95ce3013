namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// HTTP verbs that services pass to ResolveAsync (045 ReportService). Written from its calls.
	/// </summary>
	public static class Verbs
	{
		public const string Put = "PUT";
		public const string Delete = "DELETE";
		public const string Head = "HEAD";
	}
}
