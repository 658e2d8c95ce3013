namespace WorkBook.Shared.Constants.ReadonlyAllowedVerbs
{
	/// <summary>
	/// HTTP verbs as used in [Route(..., Verbs = ...)].
	/// </summary>
	public static class AllowedVerbs
	{
		public const string Get = VerbConstants.Get;
		public const string Post = VerbConstants.Post;
		public const string Patch = VerbConstants.Patch;
		public const string Delete = VerbConstants.Delete;
	}
}
