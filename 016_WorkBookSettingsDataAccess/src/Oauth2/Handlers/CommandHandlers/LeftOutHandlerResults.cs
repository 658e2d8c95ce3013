namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	// The result of DeleteOauth2UserSettingsCommand, whose handler file (DeleteOauth2UserSettingsCommandHandler.cs, another
	// version that reads a SettingId the command does not carry) stays out of the build; the command and its callers use
	// this class, which stood only in that file. Remove it from here when that file comes back into the build.
	public class DeleteOauth2UserSettingsCommandResult
	{ }
}
