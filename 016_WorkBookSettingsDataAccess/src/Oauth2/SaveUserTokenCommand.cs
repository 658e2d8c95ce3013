/*
 * Request carrying an OAuth2 access and refresh token with the access token's expiry. It also
 * holds the account e-mail and the settings, resource, scope and provider ids the tokens belong
 * to.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class SaveUserTokenCommand : IRequest<SaveUserTokenCommandResult>
  {
    public string AccessToken { get; }
    public string RefreshToken { get; }
    public DateTime TokenExpirationDate { get; }
    public int SettingsId { get; }
    public int ResourceId { get; }
    public string AccountEmail { get; }
    public int ScopeId { get; }
    public int ProviderId { get; }

    /// <summary>
    /// The parameters map by position: id becomes SettingsId, ressId becomes ResourceId and
    /// accessExpiryDate becomes TokenExpirationDate. Unlike the enum-taking requests, scopeId and
    /// providerId arrive as plain ints.
    /// </summary>
    public SaveUserTokenCommand(string accessToken, string refreshToken, DateTime accessExpiryDate, int id, int ressId, string accountEmail, int scopeId, int providerId)
    {
      AccessToken = accessToken;
      RefreshToken = refreshToken;
      TokenExpirationDate = accessExpiryDate;
      SettingsId = id;
      ResourceId = ressId;
      AccountEmail = accountEmail;
      ScopeId = scopeId;
      ProviderId = providerId;
    }
  }
}
