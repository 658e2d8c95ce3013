namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The policy of system variable 836 (ConversationUnsubscribeOtherUsersRole) for removing others from a conversation,
	/// as 058 describes its values: 1 no one else may be removed, 2 people who have commented cannot be removed, 3 only
	/// the author may remove others, 4 people who have commented can be removed only by the author.
	/// </summary>
	public enum UnsubscriptionMessageEnum
	{
		NoOneElse = 1,
		NotCommenters = 2,
		OnlyAuthor = 3,
		CommentersOnlyByAuthor = 4
	}
}
