namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Constants of the HTTP client side, as request DTOs refer to them in [Route(..., verbs)].
	/// </summary>
	public static class WB
	{
		public static class HttpClient
		{
			public const string VerbPOST = VerbConstants.Post;
			public const string VerbPUT = VerbConstants.Put;
		}
	}
}
