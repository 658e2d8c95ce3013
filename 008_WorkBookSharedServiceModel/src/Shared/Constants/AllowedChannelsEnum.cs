namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Notification channels 058 sends to by name (ToString()). The number is not used; a value of its own.
	/// </summary>
	public enum AllowedChannelsEnum
	{
		UserReadLastComment = 1
	}
}
