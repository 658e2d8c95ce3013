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
		Resource
	}
}
