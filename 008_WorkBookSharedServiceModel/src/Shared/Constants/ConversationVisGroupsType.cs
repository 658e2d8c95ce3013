namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The groups whose members 058 lists for a conversation (ConversationGroupsResourcesVisualizationRequest.TypeId).
	/// Constants: the callers compare them with int members and use them as dictionary keys. Values of their own.
	/// </summary>
	public static class ConversationVisGroupsType
	{
		public const int Company = 1;
		public const int Department = 2;
		public const int Team = 3;
		public const int Group = 4;
		public const int Conversation = 5;
	}
}
