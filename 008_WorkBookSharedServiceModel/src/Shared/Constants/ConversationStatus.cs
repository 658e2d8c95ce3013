namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status of a conversation (Conversation.Status). No file shows the ids; each member has a value of its own.
	/// </summary>
	public enum ConversationStatus
	{
		Open = 1,
		Closed = 2
	}
}
