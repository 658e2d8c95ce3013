namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a conversation collection setting refers to (ConversationCollectionSetting.ReferenceType). 058's collection filter
	/// reads 0 as resources, 3 as conversation ids and the job reference type of a conversation as jobs.
	/// </summary>
	public enum ConversationCollectionSettingReferenceType
	{
		Employee = 0,
		Conversation = 3,
		Job = ConversationReferenceType.Job
	}
}
