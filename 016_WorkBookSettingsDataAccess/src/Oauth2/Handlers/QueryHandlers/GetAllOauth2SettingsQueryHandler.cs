/*
 * Loads every stored OAuth2 settings row and every provider-scope row, then builds one
 * OAuth2Settings per settings row through OAuth2SettingsFactory.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetAllOauth2SettingsQueryHandler : Handler<GetAllOauth2SettingsQuery, GetAllOauth2SettingsQueryResult>
    {
        private readonly IDbConnector _dbConnector;
        private readonly Func<string> _systemUrlGetter;

        public GetAllOauth2SettingsQueryHandler(IDbConnector dbConnector, Func<string> systemUrlGetter)
        {
            _dbConnector = dbConnector;
            _systemUrlGetter = systemUrlGetter;
        }

        public override async Task<GetAllOauth2SettingsQueryResult> Handle(GetAllOauth2SettingsQuery query)
        {
            var q = OrmLiteReadExpressionsApi.From<Oauth2SettingsModel>(_dbConnector.Db);

            // LoadSelectAsync also fills [Reference] properties, so each row's Provider is present
            // when the factory reads it.
            var settingsModels = await _dbConnector.Db.LoadSelectAsync<Oauth2SettingsModel>(q);

            var y = OrmLiteReadExpressionsApi.From<OAuth2ProviderScope>(_dbConnector.Db);

            // Loaded once and shared by all settings rows; the factory picks out each row's own
            // scopes.
            var providerScopes = await _dbConnector.Db.LoadSelectAsync<OAuth2ProviderScope>(y);

            // Lazy until ToList below, so the factories run there; an empty settings table yields
            // an empty list.
            var result = settingsModels.Select(x => new OAuth2SettingsFactory(_systemUrlGetter).BuildSettingsModel(x, providerScopes));

            var usersResult =result.ToList();

            return new GetAllOauth2SettingsQueryResult(usersResult);
        }
    }
}
