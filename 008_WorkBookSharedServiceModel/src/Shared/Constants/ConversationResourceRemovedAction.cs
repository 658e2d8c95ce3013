namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The action a "ConversationListUpdated" notification names by its text (ToString) when followers are removed from a
	/// conversation; 058 sends the same text "Remove". Own value.
	/// </summary>
	public enum ConversationResourceRemovedAction
	{
		Remove = 1
	}
}
