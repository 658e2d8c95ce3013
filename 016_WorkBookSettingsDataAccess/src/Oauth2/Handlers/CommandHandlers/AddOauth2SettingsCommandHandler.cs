/*
 * Creates one OAuth2 settings row from the command, sets the creator and updater to the command's
 * UserId at the current UTC time, and returns it as a business-model OAuth2Settings that carries
 * the new database id.
 */
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	public class AddOauth2SettingsCommandHandler : Handler<AddOauth2SettingsCommand, AddOauth2SettingsCommandResult>
	{
		private readonly IDbConnector _dbConnector;

		public AddOauth2SettingsCommandHandler(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		public override async Task<AddOauth2SettingsCommandResult> Handle(AddOauth2SettingsCommand query)
		{
			// A ProviderId of 3 starts with the scope list [3], and every other provider starts
			// with an empty list; both are stored as JSON text.
			var setting = new Oauth2SettingsModel
			{
				ClientId = query.ClientId,
				ClientSecret = query.ClientSecret,
				ProviderId = query.ProviderId,
				TenantId = query.TenantId,
				CreatedBy = query.UserId,
				CreatedDate = DateTime.UtcNow,
				LastUpdatedBy = query.UserId,
				LastUpdatedDate = DateTime.UtcNow,
				WorkBookScopeIds = query.ProviderId == 3 ? "{\"scopeIds\":[3]}" : "{\"scopeIds\":[]}",
				Visible = true
			};

			// Passing true makes OrmLite return the generated identity as a long.
			var id = await _dbConnector.Db.InsertAsync(setting, true);

			var newSettings = setting.ConvertTo<OAuth2Settings>();
			// The identity from the insert is copied onto the mapped result and narrowed from long
			// to int.
			newSettings.Id = (int)id;

			return new AddOauth2SettingsCommandResult(newSettings);
		}
	}

	public class AddOauth2SettingsCommandResult
	{
		public AddOauth2SettingsCommandResult(OAuth2Settings newSettings)
		{
			NewSettings = newSettings;
		}

		public OAuth2Settings NewSettings { get; private set; }
	}
}
