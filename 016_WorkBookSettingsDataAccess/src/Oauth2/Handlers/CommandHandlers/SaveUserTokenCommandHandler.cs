/*
 * Stores an OAuth2 token grant for a resource. It first finds or creates the OAuth2 user account
 * and keeps its refresh token, then loads the provider and scope pair together with its referenced
 * Scope. For a system-exclusive scope, every active user setting on that scope is switched off.
 * Only after that is the resource's user-settings row for this scope and settings id updated or
 * inserted as active with the new access token. The result carries the id of that user-settings
 * row, not the OAuth2 user id.
 */
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers
{
	public class SaveUserTokenCommandHandler : Handler<SaveUserTokenCommand, SaveUserTokenCommandResult>
	{
		private readonly IDbConnector _dbConnector;

		public SaveUserTokenCommandHandler(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		public override async Task<SaveUserTokenCommandResult> Handle(SaveUserTokenCommand query)
		{
			int oauth2UserId = await AddOrUpdateOAuthUser(query);
			var scopeProvider = await GetScopeProvider(query);

			//This boolean exists and is true if this is an OAuth2 for authorizing a system. We will want to log out the previous
			//system on new system authorization.
			if (scopeProvider.Scope.IsSystemExclusive)
			{
				// This must run before the upsert below, because the row saved there matches the
				// same active-and-scope filter and would otherwise be switched off too.
				await DisableAllActiveUserScopes(query);
			}

			var newOauth2UserId = await AddOrUpdateUserSettingsModel(query, scopeProvider, oauth2UserId);

			return new SaveUserTokenCommandResult(newOauth2UserId);
		}

		/// <summary>
		/// Deactivates rows for every resource and every provider linked to this scope id, not only
		/// the caller's; LastUpdatedDate is left unchanged.
		/// </summary>
		private async Task DisableAllActiveUserScopes(SaveUserTokenCommand query)
		{
			var userSettingsQuery = OrmLiteReadExpressionsApi
									.From<Oauth2UserSettingsModel>(_dbConnector.Db)
									.Join<Oauth2UserSettingsModel, OAuth2ProviderScope>((x, y) => x.ScopeProviderId == y.Id)
									.Where<Oauth2UserSettingsModel, OAuth2ProviderScope>((x, y) => x.Active == true && y.ScopeId == query.ScopeId);

			var userSettings = await _dbConnector.Db.WBSelectAsync(userSettingsQuery);

			foreach (var userSetting in userSettings)
			{
				userSetting.Active = false;
				await _dbConnector.Db.UpdateAsync(userSetting);
			}
		}

		/// <summary>
		/// Returns the id of the OAuth2 user account to link. An existing account matches when its
		/// linked settings have the command's provider and WorkBookScopeIds text that contains the
		/// scope id, and either its email equals the command's or it has no email and is linked to
		/// the same resource.
		/// </summary>
		private async Task<int> AddOrUpdateOAuthUser(SaveUserTokenCommand query)
		{
			var oauth2UserQuery = OrmLiteReadExpressionsApi
								  .From<Oauth2UserModel>(_dbConnector.Db)
								  .Join<Oauth2UserModel, Oauth2UserSettingsModel>((x, y) => x.Id == y.Oauth2UserId)
								  .Join<Oauth2UserSettingsModel, Oauth2SettingsModel>((x, y) => x.Oauth2SettingsId == y.Id)
								  .Where<Oauth2SettingsModel>(x => x.ProviderId == query.ProviderId && x.WorkBookScopeIds.Contains(query.ScopeId.ToString()))
								  .Where<Oauth2UserModel, Oauth2UserSettingsModel>((x, y) => x.AccountEmail == query.AccountEmail || ((x.AccountEmail == null || x.AccountEmail == "") && y.ResourceId == query.ResourceId));

			// The joins can return the same account once for each linked settings row, so only the
			// first row is used.
			var oauth2User = (await _dbConnector.Db.WBSelectAsync(oauth2UserQuery)).FirstOrDefault();

			if (oauth2User != null)
			{
				if (!string.IsNullOrEmpty(query.RefreshToken))
				{
					oauth2User.RefreshToken = query.RefreshToken; //if a refresh token was returned update it, otherwise, this is a new scope and we shouldn't override the refresh token
				}

				if (string.IsNullOrEmpty(oauth2User.AccountEmail))
				{ //if the account email is unknown, then set it
					oauth2User.AccountEmail = query.AccountEmail;
				}

				await _dbConnector.Db.UpdateAsync(oauth2User);
				return oauth2User.Id;
			}
			else
			{
				var id = await _dbConnector.Db.InsertAsync(new Oauth2UserModel
				{
					AccountEmail = query.AccountEmail,
					RefreshToken = query.RefreshToken
				}, true);

				// The inserted row is read back by the returned identity, so the id returned here
				// is the one the insert produced.
				oauth2User = await _dbConnector.Db.SingleByIdAsync<Oauth2UserModel>(id);

				return oauth2User.Id;
			}
		}

		private async Task<OAuth2ProviderScope> GetScopeProvider(SaveUserTokenCommand query)
		{
			var scopeProviderQuery = OrmLiteReadExpressionsApi.From<OAuth2ProviderScope>(_dbConnector.Db);
			scopeProviderQuery.Where(x => x.ScopeId == query.ScopeId && x.ProviderId == query.ProviderId);

			// LoadSelectAsync also loads references, which fills in Scope for the
			// IsSystemExclusive check in Handle.
			var scopeProvider = (await _dbConnector.Db.LoadSelectAsync(scopeProviderQuery)).FirstOrDefault();

			return scopeProvider;
		}

		/// <summary>
		/// Upserts the user-settings row keyed by resource, scope provider and settings id, and
		/// returns that row's id.
		/// </summary>
		private async Task<int> AddOrUpdateUserSettingsModel(SaveUserTokenCommand query, OAuth2ProviderScope scopeProvider, int oauth2UserId)
		{
			var userSettingsQuery = OrmLiteReadExpressionsApi.From<Oauth2UserSettingsModel>(_dbConnector.Db);
			userSettingsQuery.Where(x => x.ResourceId == query.ResourceId && x.ScopeProviderId == scopeProvider.Id && x.Oauth2SettingsId == query.SettingsId);

			var userSettingsModelCandidates = await _dbConnector.Db.WBSelectAsync(userSettingsQuery); //this db call gets the user scopes
			var userSettingsModel = userSettingsModelCandidates.FirstOrDefault();

			if (userSettingsModel != null)
			{ //if there is already an entry for a user/scope use that one with updated values
				userSettingsModel.Active = true;
				userSettingsModel.AccessToken = query.AccessToken;
				userSettingsModel.LastUpdatedDate = DateTime.UtcNow;
				userSettingsModel.Oauth2UserId = oauth2UserId;
				// On this path, TokenExpirationDate, LastUpdatedBy and the other untouched columns
				// keep their stored values.
				await _dbConnector.Db.UpdateAsync(userSettingsModel);
				return userSettingsModel.Id;
			}
			else
			{
				// On a new row, the resource id is also used as the creator and the updater.
				var dbUserSettingsModel = new Oauth2UserSettingsModel
				{
					Oauth2UserId = oauth2UserId,
					AccessToken = query.AccessToken,
					TokenExpirationDate = query.TokenExpirationDate,
					Active = true,
					CreatedBy = query.ResourceId,
					CreatedDate = DateTime.UtcNow,
					LastUpdatedBy = query.ResourceId,
					LastUpdatedDate = DateTime.UtcNow,
					ResourceId = query.ResourceId,
					Oauth2SettingsId = query.SettingsId,
					ScopeProviderId = scopeProvider.Id
				};

				var result = await _dbConnector.Db.InsertAsync(dbUserSettingsModel, true);
				return (int)result;
			}
		}
	}

	public class SaveUserTokenCommandResult
	{
		public SaveUserTokenCommandResult(int id)
		{
			Id = id;
		}

		public int Id { get; private set; }
	}
}
