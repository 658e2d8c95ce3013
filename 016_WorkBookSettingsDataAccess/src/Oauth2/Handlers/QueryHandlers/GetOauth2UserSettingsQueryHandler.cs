/*
 * Finds a user's active OAuth2 token row for one scope and attaches the full settings that the row
 * belongs to. The SQL joins user settings to settings and to provider scope. It keeps active rows
 * for the user whose settings are visible and whose provider scope has the same provider and the
 * requested scope. An optional provider filter is added. The single match is mapped to
 * OAuth2UserSettings. Its settings row is then reloaded, the scope is checked again in memory, and
 * the settings are built from only that scope's provider-scope rows. A null UserSettings means no
 * match.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauth2UserSettingsQueryHandler : Handler<GetOauth2UserSettingsQuery, GetOauth2UserSettingsQueryResult>
    {
        private readonly IDbConnector _dbConnector;
        private readonly Func<string> _systemUrlGetter;

        public GetOauth2UserSettingsQueryHandler(IDbConnector dbConnector, Func<string> systemUrlGetter)
        {
            _dbConnector = dbConnector;
            _systemUrlGetter = systemUrlGetter;
        }

        public override async Task<GetOauth2UserSettingsQueryResult> Handle(GetOauth2UserSettingsQuery query)
        {
            var q = OrmLiteReadExpressionsApi.From<Oauth2UserSettingsModel>(_dbConnector.Db);

            q.Join<Oauth2UserSettingsModel, Oauth2SettingsModel>((x, y) => x.Oauth2SettingsId == y.Id);
            // Both joins are needed because the Where below reads columns from all three tables.
            q.Join<Oauth2UserSettingsModel, OAuth2ProviderScope>((x,y) => x.ScopeProviderId == y.Id);
            q.Where<Oauth2UserSettingsModel, Oauth2SettingsModel, OAuth2ProviderScope>
                ((x, y,z) => x.Active == true && y.Visible == true && x.ResourceId == query.UserId &&y.ProviderId == z.ProviderId&& z.ScopeId==query.ScopeId && x.ScopeProviderId==z.Id);

            if (query.Provider!=null)
            {
                var providerId = (int)query.Provider.Value;
                // Narrows further to the provider linked through the row's provider scope.
                q.Where(x => x.ScopeProvider.ProviderId == providerId);
            }
            // Adds a condition through the shared JsonArrayContains extension, on the settings'
            // serialized WorkBookScopeIds column, for the requested scope id.
            q.JsonArrayContains<Oauth2UserSettingsModel, Oauth2SettingsModel>(x => x.WorkBookScopeIds, "scopeIds", query.ScopeId);

            // SingleOrDefault throws if the joins leave more than one row, so a user may hold only
            // one such row per scope.
            var oauthUserModel = (await _dbConnector.Db.LoadSelectAsync(q)).SingleOrDefault();

            // ServiceStack's ConvertTo copies matching properties into the business type; it stays
            // null when no row was found.
            var  oauth2UserSettings= oauthUserModel?.ConvertTo<OAuth2UserSettings>();

            if (oauth2UserSettings is not null)
            {
                // Reloaded by id so that Scopes and the Provider reference are filled for the
                // in-memory check and for the factory.
                var usersModel = await _dbConnector.Db.LoadSingleByIdAsync<Oauth2SettingsModel>(oauthUserModel.Oauth2SettingsId);

                // If the reloaded row's scope array lacks the scope, the whole result is null,
                // even though a user row was found.
                if (!usersModel.Scopes.Contains(query.ScopeId))
                {
                    return new GetOauth2UserSettingsQueryResult(null);
                }

                var y = OrmLiteReadExpressionsApi.From<OAuth2ProviderScope>(_dbConnector.Db);

                // Limited to the requested scope, so the built settings list only that scope. For
                // example, Scopes [1,4] with ScopeId 4 yields entries for scope 4 only.
                y.Where(x => x.ScopeId == query.ScopeId && x.ProviderId == usersModel.ProviderId);

                var providerScopes = await _dbConnector.Db.LoadSelectAsync<OAuth2ProviderScope>(y);

                var result = new OAuth2SettingsFactory(_systemUrlGetter).BuildSettingsModel(usersModel, providerScopes);

                oauth2UserSettings.Settings = result;
            }

            // UserSettings is null when no single active user row matched.
            return new GetOauth2UserSettingsQueryResult(oauth2UserSettings);
        }
    }
}
