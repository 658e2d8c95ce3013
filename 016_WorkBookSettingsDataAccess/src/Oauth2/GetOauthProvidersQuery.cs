/*
 * Parameterless request for the OAuth2 providers, answered with GetOauth2ProvidersQueryResult.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class GetOauthProvidersQuery : IRequest<GetOauth2ProvidersQueryResult>
  {
  }
}
