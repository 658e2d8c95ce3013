namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// HTTP verbs as used in [Route(path, verbs)].
	/// </summary>
	public static class HttpVerbs
	{
		public const string Post = VerbConstants.Post;
		public const string Put = VerbConstants.Put;
	}
}
