namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Names of the messages sent to the client (SendToUser / SendToChannel): the name goes on the wire, as the other
	/// handlers write these names as plain strings.
	/// </summary>
	public static class SignalRPublishTopic
	{
		public const string ApprovalsUpdated = "ApprovalsUpdated";
		public const string ConversationApprovalNotification = "ConversationApprovalNotification";
		public const string MaterialApproverUpdated = "MaterialApproverUpdated";
	}
}
