namespace WorkBook.Shared.Constants
{
	/// <summary>What a rich text storage log row records (LogActionId), as 080's DocumentService writes it; values of their own.</summary>
	public enum RichTextStorageLogActionEnum
	{
		Created = 1,
		Modified = 2
	}
}
