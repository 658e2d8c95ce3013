namespace WorkBook.RestEngine
{
	/// <summary>
	/// NotificationTypeEnum enum
	/// </summary>
	public enum NotificationTypeEnum
	{
		/// <summary>
		/// SendToUser
		/// </summary>
		SendToUser,
		/// <summary>
		/// SendToChannel
		/// </summary>
		SendToChannel
	}
}
