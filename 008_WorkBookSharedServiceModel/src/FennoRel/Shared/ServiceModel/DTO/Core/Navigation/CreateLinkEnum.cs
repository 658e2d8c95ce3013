namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// Kinds of object a create link can point to.
	/// </summary>
	public enum CreateLinkEnum
	{
		Ticket,
		Conversation,
		Job,
		Task,
		Resource,
		/// <summary>Notify area of a deep link that mails a conversation's link to a user (061 NavigationService).</summary>
		CreateConversationMail
	}
}
