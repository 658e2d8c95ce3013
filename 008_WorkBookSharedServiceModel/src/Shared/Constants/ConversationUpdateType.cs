namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of a conversation notification as 058 sends it by name (BroadcastConversationNotificationRequest.Type,
	/// "Update"). The number is not used; a value of its own.
	/// </summary>
	public enum ConversationUpdateType
	{
		Update = 1
	}
}
