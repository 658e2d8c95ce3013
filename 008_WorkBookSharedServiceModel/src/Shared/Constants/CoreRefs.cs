namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Conversation reference types under the names 062's task completion reject gives them. JobRes is the task
	/// completion approval conversation (the follow-up list of task resources awaiting approval of completion): the
	/// value of ConversationReferenceType.TaskCompletionApprovalFollowup, which 2.cs's approve and 031's approval flow
	/// use for the same conversation.
	/// </summary>
	public enum CoreRefs
	{
		JobRes = ConversationReferenceType.TaskCompletionApprovalFollowup
	}
}
