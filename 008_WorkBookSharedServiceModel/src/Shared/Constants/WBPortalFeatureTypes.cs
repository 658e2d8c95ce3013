namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Portal features that own a conversation (its ReferenceType, with ReferenceId 0), as 074's JobPlanService names
	/// them. No file shows the value; it is own, apart from the ConversationReferenceType values.
	/// </summary>
	public enum WBPortalFeatureTypes
	{
		TaskMissingActivityFollowUp = 2001
	}
}
