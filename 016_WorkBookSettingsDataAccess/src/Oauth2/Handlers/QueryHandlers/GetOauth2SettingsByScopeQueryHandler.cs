/*
 * Finds the one OAuth2 settings row whose scope array contains the requested scope id, optionally
 * narrowed to one provider in SQL. It then builds the business settings through
 * OAuth2SettingsFactory. The scope match itself runs in memory, because the scope ids are stored
 * as serialized text in a single column. A result wrapping null means no settings row holds that
 * scope.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauth2SettingsByScopeQueryHandler : Handler<GetOauth2SettingsByScopeQuery, GetOauth2SettingsByScopeQueryResult>
    {
        private readonly IDbConnector _dbConnector;
        private readonly Func<string> _systemUrlGetter;

        public GetOauth2SettingsByScopeQueryHandler(IDbConnector dbConnector, Func<string> systemUrlGetter)
        {
            _dbConnector = dbConnector;
            _systemUrlGetter = systemUrlGetter;
        }

        public override async Task<GetOauth2SettingsByScopeQueryResult> Handle(GetOauth2SettingsByScopeQuery query)
        {
            var q = OrmLiteReadExpressionsApi.From<Oauth2SettingsModel>(_dbConnector.Db);

            if (query.Provider != null)
            {
                // Copied into a plain int local so the OrmLite expression compares ProviderId with
                // a simple value.
                var providerId = (int)query.Provider.Value;
                q.Where(x => x.ProviderId == providerId);
            }

            var usersModels = await _dbConnector.Db.LoadSelectAsync<Oauth2SettingsModel>(q);

            // SingleOrDefault throws when two or more loaded rows contain the scope, so one scope
            // must belong to at most one settings row in the filtered set.
            var settingsModel = usersModels.SingleOrDefault(x => x.Scopes.Contains(query.ScopeId));

            // Returns before the provider-scope table is read when nothing matches.
            if (settingsModel is null)
            {
                return new GetOauth2SettingsByScopeQueryResult(null);
            }

            var y = OrmLiteReadExpressionsApi.From<OAuth2ProviderScope>(_dbConnector.Db);

            // All provider-scope rows are loaded; the factory keeps only those for this row's
            // scopes and provider.
            var providerScopes = await _dbConnector.Db.LoadSelectAsync<OAuth2ProviderScope>(y);

            var result = new OAuth2SettingsFactory(_systemUrlGetter).BuildSettingsModel(settingsModel, providerScopes);

            return new GetOauth2SettingsByScopeQueryResult(result);

        }
    }
}
