/*
 * Defines what one OAuth2 provider offers: building its authorize and token endpoint URLs from
 * settings, trading an authorization code or refresh token for TokenData, looking up the user's
 * email, and getting an app-only token with client credentials. The asynchronous calls wrap their
 * outcome in Result.
 */
using System.Threading.Tasks;
using WorkBook.Utility.Oauth2Connection.Impl;

namespace WorkBook.Utility.Oauth2Connection
{
    public interface IOauth2ClientAdapter
    {
        Task<Result<TokenData>> GetTokenForUserAsync(IOauth2ConnectibilitySettings settings, string code);
        Task<Result<string>> GetUserEmailAsync(IOauth2ConnectibilitySettings settings, string refreshToken);
        Task<Result<TokenData>> RefreshToken(IOauth2ConnectibilitySettings userSettings, string refreshToken);
        string GetTokenEndpointUrl(IOauth2ConnectibilitySettings settings);
        string GetAuthorizeEndpointUrl(IOauth2ConnectibilitySettings settings);
        Task<Result<string>> GetTokenWithClientCredentials(IOauth2ConnectibilitySettings settings);
    }
}
