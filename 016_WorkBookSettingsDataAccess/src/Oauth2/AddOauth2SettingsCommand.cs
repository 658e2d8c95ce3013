/*
 * Carries the data for adding OAuth2 client settings: the client credentials, tenant, acting user
 * and provider, sent as a request whose answer is an AddOauth2SettingsCommandResult.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class AddOauth2SettingsCommand : IRequest<AddOauth2SettingsCommandResult>
  {
    public string ClientId { get; }
    public string ClientSecret { get; }
    public int ProviderId { get; }
    public int UserId { get; }
    public string TenantId { get; }

    public AddOauth2SettingsCommand(string clientId, string clientSecret, OAuth2Provider provider, string tenantId, int userId)
    {
      ClientId = clientId;
      ClientSecret = clientSecret;
      // The provider enum is kept as its integer value, the same int form that
      // Oauth2SettingsModel.ProviderId holds.
      ProviderId = (int)provider;
      UserId = userId;
      TenantId = tenantId;
    }
  }
}
