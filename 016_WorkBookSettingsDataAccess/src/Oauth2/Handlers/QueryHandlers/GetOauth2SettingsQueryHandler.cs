/*
 * Loads one OAuth2 settings row by its id, together with its references, and every provider-scope
 * row. It then builds the business OAuth2Settings through OAuth2SettingsFactory.
 */
using System;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauth2SettingsQueryHandler : Handler<GetOauth2SettingsQuery, GetOauth2SettingsQueryResult>
    {
        private readonly IDbConnector _dbConnector;
        private readonly Func<string> _systemUrlGetter;

        public GetOauth2SettingsQueryHandler(IDbConnector dbConnector, Func<string> systemUrlGetter)
        {
            _dbConnector = dbConnector;
            _systemUrlGetter = systemUrlGetter;
        }

        public override async Task<GetOauth2SettingsQueryResult> Handle(GetOauth2SettingsQuery query)
        {
            // Loading by id also fills the Provider reference, which the factory reads. The
            // factory dereferences this row, so it must exist.
            var settingsModel = await _dbConnector.Db.LoadSingleByIdAsync<Oauth2SettingsModel>(query.Id);

            var q = OrmLiteReadExpressionsApi.From<OAuth2ProviderScope>(_dbConnector.Db);

            // Unfiltered; the factory narrows the list to this row's scopes and provider.
            var providerScopes = await _dbConnector.Db.LoadSelectAsync<OAuth2ProviderScope>(q);

            var result = new OAuth2SettingsFactory(_systemUrlGetter).BuildSettingsModel(settingsModel, providerScopes);

            return new GetOauth2SettingsQueryResult(result);
        }
    }
}
