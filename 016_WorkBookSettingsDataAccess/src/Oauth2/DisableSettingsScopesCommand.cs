/*
 * Request to disable one scope, given by its integer id, in OAuth2 settings. The optional
 * arguments default to a non-exclusive request with no provider, so callers can name just the
 * scope.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class DisableSettingsScopesCommand : IRequest<DisableSettingsScopesCommandResult>
  {
    public int ScopeId { get; }
    public bool ScopeProviderExclusive { get; }
    public OAuth2Provider? Provider { get; }

    public DisableSettingsScopesCommand(
      int scopeId,
      bool scopeProviderExclusive = false,
      OAuth2Provider? provider = null)
    {
      ScopeId = scopeId;
      ScopeProviderExclusive = scopeProviderExclusive;
      Provider = provider;
    }
  }
}
