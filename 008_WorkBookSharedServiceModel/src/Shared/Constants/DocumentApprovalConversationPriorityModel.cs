namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Priority model of a document approval (DocumentApproval.PriorityModelId, "see enum 1012"). Written from its
	/// callers (062's FollowUpService); no file shows the ids: own values.
	/// </summary>
	public enum DocumentApprovalConversationPriorityModel
	{
		Simultaneous = 1,
		FirstLast = 2,
		Unanimous = 3
	}
}
