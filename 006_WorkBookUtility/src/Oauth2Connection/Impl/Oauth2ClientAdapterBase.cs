/*
 * Implements the two token exchanges shared by all providers and leaves endpoint URLs, email
 * lookup and client-credential tokens to subclasses. Both exchanges post a form to the subclass's
 * token endpoint, parse the JSON reply and turn it into TokenData. RefreshToken has a public form
 * that uses ProviderScopes and a protected form that lets a subclass request a different scope.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Text;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    public abstract class Oauth2ClientAdapterBase : IOauth2ClientAdapter
    {
        public abstract string GetAuthorizeEndpointUrl(IOauth2ConnectibilitySettings settings);
        public abstract string GetTokenEndpointUrl(IOauth2ConnectibilitySettings settings);
        public abstract Task<Result<string>> GetUserEmailAsync(IOauth2ConnectibilitySettings settings,
            string refreshToken);

        public abstract Task<Result<string>> GetTokenWithClientCredentials(IOauth2ConnectibilitySettings settings);

        public async Task<Result<TokenData>> GetTokenForUserAsync(IOauth2ConnectibilitySettings settings, string code)
        {
            // In the authorization-code grant, redirect_uri must match the one used when the code
            // was issued, so it comes from the same settings.
            var request = new Dictionary<string, string>
            {
                {"grant_type", "authorization_code"},
                {"code", code},
                {"client_id", settings.ClientId},
                {"client_secret", settings.ClientSecret},
                {"redirect_uri", settings.RedirectUrl},
                {"scope", settings.ProviderScopes}
            };
            // The post runs outside any try block, so network or HTTP failures reach the caller as
            // exceptions rather than as an error Result.
            var response = await GetTokenEndpointUrl(settings).PostToUrlAsync(request, accept: "*/*",
                requestFilter: x => x.Timeout = 15000);
            // Parsing also runs before the try block, so a reply that is not JSON throws. Only
            // failures inside TokenData.TryCreate become the error Result.
            var result = JsonObject.Parse(response);
            try
            {
                return TokenData.TryCreate(result);
            }
            catch
            {
                return Result.Error<TokenData>("Could not obtain the access token.");
            }
        }
        
        public async Task<Result<TokenData>> RefreshToken(IOauth2ConnectibilitySettings settings, string refreshToken)
        {

            // Delegates to the scoped overload, using the configured ProviderScopes as the scope.
            return await RefreshToken(settings, refreshToken, settings.ProviderScopes);
        }
        
        protected async Task<Result<TokenData>> RefreshToken(IOauth2ConnectibilitySettings settings, string refreshToken,
                                                             string scope)
        {
            var request = new Dictionary<string, string>()
            {
                {"grant_type", "refresh_token"},
                {"refresh_token", refreshToken},
                {"client_id", settings.ClientId},
                {"client_secret", settings.ClientSecret},
                {"scope", scope}
            };
            // Transport errors propagate just as in the code exchange. Here, though, parsing sits
            // inside the try block, so a non-JSON reply becomes an error Result.
            var responseText = await GetTokenEndpointUrl(settings).PostToUrlAsync(request, accept: "*/*", requestFilter: x => x.Timeout = 15000);
            try
            {
                return TokenData.TryCreate(JsonObject.Parse(responseText));
            }
            catch
            {
                return Result.Error<TokenData>("Could not obtain token for checking the email address.");
            }
        }
    }
}
