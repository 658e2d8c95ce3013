namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Channel names that tell clients to reload a list (the string channel of SendToChannel), as 031's MailSettingsService
	/// names them. Each is its own name, as the other settings services name their channels ("PriceListUpdated").
	/// </summary>
	public static class ReloadType
	{
		public const string EmailTemplateUpdated = "EmailTemplateUpdated";
	}
}
