namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Names of user settings (UserSettingView.Name) that services read. The value is the setting name 006's
	/// NotificationMailer reads for the same preference.
	/// </summary>
	public static class UserPrefrences
	{
		public const string ConversationNoNotificationOnVacation = "ConversationNoNotificationOnVacation";
	}
}
