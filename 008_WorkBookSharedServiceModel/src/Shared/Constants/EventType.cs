namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What happened to a row, sent by name (nameof) with a reload notification by 031's MailSettingsService.
	/// </summary>
	public enum EventType
	{
		Insert = 1,
		Update = 2,
		Delete = 3
	}
}
