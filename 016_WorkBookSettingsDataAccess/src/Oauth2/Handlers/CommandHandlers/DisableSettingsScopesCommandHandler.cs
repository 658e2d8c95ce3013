/*
 * Removes one scope id from the OAuth2 settings row whose scope list contains it and rewrites the
 * stored JSON; if no loaded row contains the scope, nothing is written.
 */
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	public class DisableSettingsScopesCommandHandler : Handler<DisableSettingsScopesCommand, DisableSettingsScopesCommandResult>
	{
		private readonly IDbConnector _dbConnector;

		public DisableSettingsScopesCommandHandler(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		public override async Task<DisableSettingsScopesCommandResult> Handle(DisableSettingsScopesCommand query)
		{
			var settingsQuery = OrmLiteReadExpressionsApi.From<Oauth2SettingsModel>(_dbConnector.Db);

			// The provider filter applies only when the command asks for provider-exclusive
			// handling and also names a provider; otherwise every settings row is loaded.
			if (query.ScopeProviderExclusive)
			{
				if (query.Provider.HasValue)
				{
					int providerId = (int)query.Provider.Value;
					settingsQuery.Where(x => x.ProviderId == providerId);
				}
			}

			// The Scopes match runs in memory after the select, and SingleOrDefault throws if two
			// loaded rows both contain the scope.
			var setting = (await _dbConnector.Db.SelectAsync(settingsQuery)).SingleOrDefault(x => x.Scopes.Contains(query.ScopeId));

			if (setting != null)
			{
				var scopeIds = setting.Scopes.ToList();
				scopeIds.Remove(query.ScopeId);

				// For example, scopes [2,3,5] with ScopeId 3 become {"scopeIds":[2,5]}.
				string workBookScopeIds = "{\"scopeIds\":[" + string.Join(",", scopeIds) + "]}";

				setting.WorkBookScopeIds = workBookScopeIds;
				_dbConnector.Db.Save(setting);
			}

			return new DisableSettingsScopesCommandResult();
		}
	}

	public class DisableSettingsScopesCommandResult
	{ }
}
