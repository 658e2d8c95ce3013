using ServiceStack.OrmLite;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	public class DeleteOauth2UserSettingsCommandHandler : Handler<DeleteOauth2UserSettingsCommand, DeleteOauth2UserSettingsCommandResult>
	{
		private readonly IDbConnector _dbConnector;

		public DeleteOauth2UserSettingsCommandHandler(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		public override async Task<DeleteOauth2UserSettingsCommandResult> Handle(DeleteOauth2UserSettingsCommand command)
		{
			var userSettingsScopesQuery = OrmLiteReadExpressionsApi
									.From<Oauth2UserSettingsModel>(_dbConnector.Db)
									.Join<Oauth2UserSettingsModel, OAuth2ProviderScope>((x, y) => x.ScopeProviderId == y.Id)
									.Where(x => x.ResourceId == command.ResourceId);

			var userSettingsScopes = await _dbConnector.Db.SelectAsync<Oauth2UserResults, Oauth2UserSettingsModel>(userSettingsScopesQuery);

			// These are Oauth2UserIds that appear in exactly one row matching this resource. The count has to be taken before the delete below, because afterwards those
			// rows are gone.
			var oauth2UsersWithOnlyOneSetting = (from userSettingsScope in userSettingsScopes
												group userSettingsScope by userSettingsScope.Oauth2UserId into setting
												where setting.Count() == 1
												select setting.Key).ToList();

			// Removes every user setting row for this resource, across all settings and scopes.
			await _dbConnector.Db.DeleteAsync<Oauth2UserSettingsModel>(x => x.ResourceId == command.ResourceId);

			// Oauth2UserModel rows are deleted only after their user setting rows. An id found on
			// two or more matching rows is kept.
			foreach (var id in oauth2UsersWithOnlyOneSetting)
			{
				await _dbConnector.Db.DeleteByIdAsync<Oauth2UserModel>(id);
			}

			return new DeleteOauth2UserSettingsCommandResult();
		}

		internal class Oauth2UserResults
		{
			public int Oauth2UserId { get; set; }

			public int ResourceId { get; set; }
		}
	}

	public class DeleteOauth2UserSettingsCommandResult
	{ }
}
