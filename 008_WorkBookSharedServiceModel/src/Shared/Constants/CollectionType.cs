namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The filter a conversation search filter row holds (ConversationSearchFilter.FilterType). Value of its own.
	/// </summary>
	public enum CollectionType
	{
		AwaitingReply = 1
	}
}
