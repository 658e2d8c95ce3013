namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Notification channel names that services send to users (062's agent notification framework). The values are the
	/// channel names the conversation module (058) sends under the same names.
	/// </summary>
	public static class MessageType
	{
		public const string ConversationListUpdated = "ConversationListUpdated";
	}
}
