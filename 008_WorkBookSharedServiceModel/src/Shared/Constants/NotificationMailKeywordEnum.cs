namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The keywords of a notification mail template that 047's mail notification service fills in (the names come
	/// from the wbEnum rows of these values); values of their own.
	/// </summary>
	public enum NotificationMailKeywordEnum
	{
		DeepLink = 1,
		CommentText = 2
	}
}
