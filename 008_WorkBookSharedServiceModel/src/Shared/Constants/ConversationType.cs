namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Conversation reference types (ConversationDTO.ReferenceType, an int column) as 074's purchase order move compares
	/// them: the conversation of a purchase order follows the order to its new job. The tree shows no value for it: own
	/// value (after the last of ConversationReferenceType).
	/// </summary>
	public static class ConversationType
	{
		public const int PurchaseOrder = 71;
	}
}
