/*
 * Lists the visible OAuth2 providers. Only their id and name are projected into
 * OAuth2ProviderSettings.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauthProvidersQueryHandler : Handler<GetOauthProvidersQuery, GetOauth2ProvidersQueryResult>
    {
        private readonly IDbConnector _dbConnector;

        public GetOauthProvidersQueryHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<GetOauth2ProvidersQueryResult> Handle(GetOauthProvidersQuery query)
        {
            var q = OrmLiteReadExpressionsApi.From<OAuth2ProviderModel>(_dbConnector.Db);

            // Providers not marked visible are left out of the list.
            q.Where(x=>x.Visible==true);

            // Only Id and ProviderName are selected, the latter into Name, so the endpoint and
            // redirect URL are not read here.
            q.Select<OAuth2ProviderModel, OAuth2ProviderSettings>((x,y)=> new { Id = x.Id, Name= x.ProviderName});
         
            // Goes through the shared WBSelectAsync extension, which returns the rows mapped to
            // the projection type.
            var usersModels = await _dbConnector.Db.WBSelectAsync<OAuth2ProviderModel, OAuth2ProviderSettings>(q);

            return new GetOauth2ProvidersQueryResult(usersModels);
        }
    }
}
