namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Conversation groups a new conversation is filed in (Conversation.GroupId): Inbox by default, Warning for the
	/// notification warnings of 058. No file shows the ids; values of their own.
	/// </summary>
	public enum ConversationGroupType
	{
		Inbox = 1,
		Warning = 2
	}
}
