/*
 * Request for OAuth2 settings by scope. The constructor reduces the scope enum to its integer
 * value, and the provider filter stays null unless one is given.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class GetOauth2SettingsByScopeQuery : IRequest<GetOauth2SettingsByScopeQueryResult>
  {
    public int ScopeId { get; }
    public OAuth2Provider? Provider { get; }

    public GetOauth2SettingsByScopeQuery(WorkBookScope scope, OAuth2Provider? provider = null)
    {
      ScopeId = (int)scope;
      Provider = provider;
    }
  }
}
