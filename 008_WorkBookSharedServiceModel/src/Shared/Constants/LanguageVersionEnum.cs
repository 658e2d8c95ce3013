namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Languages as 058 passes them to GetMessage(messageId, LCID): English is the LCID of English (United States), 1033.
	/// </summary>
	public enum LanguageVersionEnum
	{
		English = 1033
	}
}
