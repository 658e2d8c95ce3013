namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The same collection kinds under the names 058 notifies by (ConversationCollection.Type): a company collection goes to
	/// everyone (Global), a channel to its members (Member), a user collection to its creator (Private).
	/// </summary>
	public enum ConversationCollectionType
	{
		Company = ConversationCollectionTypes.Global,
		Channel = ConversationCollectionTypes.Member,
		User = ConversationCollectionTypes.Private
	}
}
