namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of a conversation collection (ConversationCollection.Type, wbEnum ConversationCollectionTypes). Values from
	/// 008's collection routes: "private/shared (type 0 or 1)", "global (type 2)".
	/// </summary>
	public enum ConversationCollectionTypes
	{
		Private = 0,
		Member = 1,
		Global = 2
	}
}
