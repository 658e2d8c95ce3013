/*
 * Implements the Microsoft OAuth 2 flows: building the authorize and token endpoint URLs,
 * exchanging an authorization code, reading the user's email through Graph, and obtaining new
 * tokens. The token-endpoint methods post a form with a fifteen-second timeout and turn the JSON
 * reply into TokenData via TokenDataUtils.TryCreate. GetUserInfoAsync obtains a Graph-scoped token
 * through a refresh grant, while GetNewToken uses a client credentials grant through MSAL.
 */
namespace WorkBook.Utility.Oauth2Connection.Impl.Adapters
{
    using Microsoft.Identity.Client;
    using ServiceStack;
    using ServiceStack.Text;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using WorkBook.Utility.Abstractions;
    using WorkBook.Utility.Abstractions.OAuth;

    /// <summary>
    /// Defines an OAuth 2 client for Microsoft.
    /// </summary>
    /// <seealso cref="IOAuth2ClientAdapter"/>
    public sealed class MicrosoftOAuth2ClientAdapter : IOAuth2ClientAdapter
    {
        /// <summary>
        /// DateTimeOffset.MaxValue is passed as the refresh token expiration, so stored refresh
        /// tokens never appear to expire.
        /// </summary>
        private static DateTimeOffset refreshTokenExpiration
        {
            get
            {
                return DateTimeOffset.MaxValue;
            }
        }

        /// <summary>
        /// Constructs the token endpoint url.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public string GetTokenEndpointUrl(IUrlProps settings) =>
            string.IsNullOrEmpty(settings.TenantId) ? "https://login.microsoftonline.com/common/oauth2/v2.0/token" : string.Format(settings.ProviderUrl, settings.TenantId).CombineWith("/token");

        /// <summary>
        /// Constructs the authorize endpoint url.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public string GetAuthorizeEndpointUrl(IUrlProps settings) =>
            string.IsNullOrEmpty(settings.TenantId) ? "https://login.microsoftonline.com/common/oauth2/v2.0/authorize" : string.Format(settings.ProviderUrl, settings.TenantId).CombineWith("/authorize");

        /// <summary>
        /// Authorizes with code.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public async Task<Result<TokenData>> AuthorizeWithCode(IAuthorizeProps settings, string code)
        {
            // The requested scopes are sent with the code, so the issued token covers exactly
            // settings.ProviderScopes.
            var providerResponseBody = new Dictionary<string, string>
            {
                { "grant_type", "authorization_code" },
                { "code", code },
                { "client_id", settings.ClientId },
                { "client_secret", settings.ClientSecret },
                { "redirect_uri", settings.RedirectUrl },
                { "scope", settings.ProviderScopes }
            };

            using (var timeoutAfterFifteenSeconds = new CancellationTokenSource(TimeSpan.FromSeconds(15)))
            {
                // Failures of the post or of JSON parsing happen outside the try below and reach
                // the caller as exceptions. Only a failure inside TryCreate becomes an error
                // result.
                var json = JsonObject.Parse(await this.GetTokenEndpointUrl(settings).PostToUrlAsync(providerResponseBody, token: timeoutAfterFifteenSeconds.Token));

                try
                {
                    return TokenDataUtils.TryCreate(json, refreshTokenExpiration);
                }
                catch
                {
                    return Result.Error<TokenData>("Could not obtain the access token.");
                }
            }
        }

        /// <summary>
        /// Gets the user's information.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public async Task<Result<IUserInfo>> GetUserInfoAsync(IUserInfoProps settings)
        {
            // The factory is handed to the Graph client, so it runs whenever the client needs a
            // token and performs a fresh refresh-token request each time.
            var graphClient = GraphApiCommunication.GetGraphServiceClient(
                tokenFactory: async () => (await this.GetTokenForUserInfo(settings, "https://graph.microsoft.com/.default")).Value.AccessToken.Value);

            var user = await graphClient.Me.Request().GetAsync();

            // A missing Mail value is reported as an error result rather than as an empty address.
            if (user.Mail == null)
            {
                return Result.Error<IUserInfo>("Failed to retrieve the user's email address. This may occur if the user is a guest or due to other account-related issues.");
            }

            return Result.Success<IUserInfo>(UserInfo.Create(user.Mail));
        }

        /// <summary>
        /// The refresh token is exchanged for a token limited to the given scope. Any exception,
        /// including the fifteen-second timeout, is turned into an error result.
        /// </summary>
        private async Task<Result<TokenData>> GetTokenForUserInfo(INewTokenProps settings, string scope)
        {
            var providerResponseBody = new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", settings.RefreshToken },
                { "client_id", settings.ClientId },
                { "client_secret", settings.ClientSecret },
                { "scope", scope }
            };

            try
            {
                using (var timeoutAfterFifteenSeconds = new CancellationTokenSource(TimeSpan.FromSeconds(15)))
                {
                    return TokenDataUtils.TryCreate(JsonObject.Parse(await this.GetTokenEndpointUrl(settings).PostToUrlAsync(providerResponseBody, token: timeoutAfterFifteenSeconds.Token)), refreshTokenExpiration);
                }
            }
            catch
            {
                return Result.Error<TokenData>("Could not obtain token for checking the email address.");
            }

        }

        /// <summary>
        /// Gets the new token asynchronous.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public async Task<Result<TokenData>> GetNewToken(INewTokenProps settings)
        {
            // This is a client credentials grant: the token is issued for the application itself,
            // with the tenant, client id and secret from the settings.
            var accessTokenObtainer = ConfidentialClientApplicationBuilder.
                Create(settings.ClientId).
                WithTenantId(settings.TenantId).
                WithClientSecret(settings.ClientSecret).
                Build();

            // Scopes are split on single spaces, so "a b" becomes ["a", "b"].
            var scope = settings.ProviderScopes.Split(new char[] { ' ' });
            // For a client credentials grant, the resource is the web API and the permission is the name of the permission (you cannot specify on-demand consent).
            var result = await accessTokenObtainer.AcquireTokenForClient(scope).ExecuteAsync().ConfigureAwait(false);

            // No refresh token comes with a client credentials grant, so an empty string is
            // stored, and the expiry is taken from MSAL's ExpiresOn.
            return TokenData.Create(result.AccessToken, "", result.ExpiresOn.DateTime, refreshTokenExpiration);
        }

        /// <summary>
        /// Authorizes with password credentials grant.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public Task<Result<TokenData>> AuthorizeWithPasswordCredentialsGrant(IAuthorizeWithPasswordProps settings) =>
            throw new NotImplementedException();
    }
}
