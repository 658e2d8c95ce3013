/*
 * Lists the scopes offered by visible OAuth2 providers. It loads every provider-scope row with its
 * references and filters and maps them in memory to WorkBookScope.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauthScopesQueryHandler : Handler<GetOauthScopesQuery, GetOauth2ScopesQueryResult>
    {
        private readonly IDbConnector _dbConnector;

        public GetOauthScopesQueryHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<GetOauth2ScopesQueryResult> Handle(GetOauthScopesQuery query)
        {
            var q = OrmLiteReadExpressionsApi.From<OAuth2ProviderScope>(_dbConnector.Db);

            // The Provider and Scope references are filled by LoadSelectAsync, and the filter and
            // mapping below read both.
            var usModels = await _dbConnector.Db.LoadSelectAsync<OAuth2ProviderScope>(q);

            // A scope offered by several visible providers appears once per provider, told apart
            // by ProviderId. The sequence is lazy until ToList.
            var result = usModels
                .Where(x=>x.Provider.Visible)
                .Select(x => new WorkBookScope
                {
                    Name = x.Scope.WorkBookScope,
                    Id = x.Scope.Id,
                    Parameters = x.Parameters,
                    ProviderScopes = x.ProviderScopes,
                    ResourceScopes = x.ResourceScopes,
                    ProviderId = x.ProviderId
                });
            
            

            return new GetOauth2ScopesQueryResult(result.ToList());
        }
    }
}
