/*
 * Request for one user's OAuth2 settings under a scope, optionally narrowed to a provider. The
 * scope is stored as its integer value, and only UserId can still be set publicly after
 * construction.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class GetOauth2UserSettingsQuery : IRequest<GetOauth2UserSettingsQueryResult>
  {
    public GetOauth2UserSettingsQuery(int userId, WorkBookScope scope, OAuth2Provider? provider = null)
    {
      UserId = userId;
      Provider = provider;
      ScopeId = (int)scope;
    }

    public int UserId { get; set; }
    public OAuth2Provider? Provider { get; }
    public int ScopeId { get; }
  }
}
