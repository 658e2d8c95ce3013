namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The message 058 shows when the unsubscription policy (UnsubscriptionMessageEnum) refuses to remove someone.
	/// </summary>
	public static class UnsubscriptionMessageEnumExtensions
	{
		public static MessageEnum ToMessageEnum(this UnsubscriptionMessageEnum value) => value switch
		{
			UnsubscriptionMessageEnum.NoOneElse => MessageEnum.ConversationUnsubscribeNoOneElse,
			UnsubscriptionMessageEnum.NotCommenters => MessageEnum.ConversationUnsubscribeNotCommenters,
			UnsubscriptionMessageEnum.OnlyAuthor => MessageEnum.ConversationUnsubscribeOnlyAuthor,
			_ => MessageEnum.ConversationUnsubscribeCommentersOnlyByAuthor
		};
	}
}
