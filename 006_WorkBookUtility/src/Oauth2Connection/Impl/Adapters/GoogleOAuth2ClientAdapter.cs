namespace WorkBook.Utility.Oauth2Connection.Impl.Adapters
{
    using Google.Apis.Gmail.v1;
    using ServiceStack;
    using ServiceStack.Text;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using WorkBook.Utility.Abstractions;
    using WorkBook.Utility.Abstractions.OAuth;

    /// <summary>
    /// Defines an OAuth 2 client for Google.
    /// </summary>
    /// <seealso cref="IOAuth2ClientAdapter"/>
    public sealed class GoogleOAuth2ClientAdapter : IOAuth2ClientAdapter
    {
        /// <summary>
        /// Gets the expiration for the refresh token.
        /// </summary>
        /// <remarks>
        /// Google refresh token do not have an expiration date in their response.
        /// When researching this conclude that the refresh tokens valid as long as you use them periodically.
        /// When you grant access you currently get some testing time for your endpoint.
        /// This testing time expires after some years, during this time you can use the refresh token.
        /// After the testing time granting is also used. Therfore automation is not possible.
        /// If you use the refresh tokens periodically its not possible to estimate when the tokens expire.
        /// Google state follwing about refresh tokens:
        /// A previously issued refresh token may stop working for one of these reasons:
        /// + The user has revoked your app's access.
        /// + The refresh token has not been used for six months.
        /// + The user changed passwords and the refresh token contains Gmail scopes.
        /// + The user account has exceeded a maximum number of granted (live) refresh tokens. No current limits:
        /// +       20 refresh tokens per user per OAuth 2.0 client ID. If the limit is reached, creating a new refresh token automatically invalidates the oldest refresh token without warning.
        /// +       100 refresh tokens per Google Account across all OAuth 2.0 client IDs.
        /// +       If the limit is reached, creating a new refresh token invalidates the oldest refresh token of any client on the account. This limit does not apply to service accounts.
        /// </remarks>
        public static DateTimeOffset refreshTokenExpiration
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
            settings.ProviderUrl.CombineWith("/token");

        /// <summary>
        /// Constructs the authorize endpoint url.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public string GetAuthorizeEndpointUrl(IUrlProps settings) =>
            settings.ProviderUrl.CombineWith("/auth");

        /// <summary>
        /// Authorizes with code.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public async Task<Result<TokenData>> AuthorizeWithCode(IAuthorizeProps settings, string code)
        {
            var providerResponseBody = new Dictionary<string, string>
            {
                { "code", code },
                { "client_id", settings.ClientId },
                { "client_secret", settings.ClientSecret },
                { "redirect_uri", settings.RedirectUrl },
                { "access_type", "offline" },
                { "grant_type", "authorization_code" }
            };

            // The token request is cancelled after 15 seconds, and the cancellation surfaces as an
            // exception from this method, not as an error result.
            using (var timeoutAfterFifteenSeconds = new CancellationTokenSource(TimeSpan.FromSeconds(15)))
            {
                // Parsing and the post sit outside the try block, so network failures and
                // malformed JSON propagate to the caller; only the token-building step below is
                // turned into an error result.
                var json = JsonObject.Parse(await this.GetTokenEndpointUrl(settings).PostToUrlAsync(providerResponseBody, token: timeoutAfterFifteenSeconds.Token));

                try
                {
                    // Google sends no refresh token lifetime, so the refresh token is stamped with
                    // the maximum date; see the remarks on refreshTokenExpiration.
                    return TokenDataUtils.TryCreate(json, refreshTokenExpiration);
                }
                catch
                {
                    return Result.Error<TokenData>("Could not obtain the access token.");
                }
            }
        }

        /// <summary>
        /// Gets the user information asynchronous.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public async Task<Result<IUserInfo>> GetUserInfoAsync(IUserInfoProps settings)
        {
            // The profile of "me" resolves to whichever account owns the access token set below;
            // no client credentials are configured on the service.
            var service = new GmailService();
            var request = service.Users.GetProfile("me");

            request.OauthToken = settings.Token.AccessToken.Value;
            var profile = await request.ExecuteAsync();

            // A missing address is not checked here, unlike the Microsoft adapter, which returns
            // an error for it.
            return UserInfo.Create(profile.EmailAddress);
        }

        /// <summary>
        /// Gets the new token.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        public async Task<Result<TokenData>> GetNewToken(INewTokenProps settings)
        {
            var providerResponseBody = new Dictionary<string, string>
                {
                    { "refresh_token", settings.RefreshToken },
                    { "client_id", settings.ClientId },
                    { "client_secret", settings.ClientSecret },
                    { "grant_type", "refresh_token" }
                };

            using (var timeoutAfterFifteenSeconds = new CancellationTokenSource(TimeSpan.FromSeconds(15)))
            {
                // A refresh response is expected to carry only a new access token, so the existing
                // refresh token is passed through unchanged.
                var json2 = JsonObject.Parse(await this.GetTokenEndpointUrl(settings).PostToUrlAsync(providerResponseBody, token: timeoutAfterFifteenSeconds.Token));

                // The access token expiration is taken from the response's lifetime; the refresh
                // token expiration is set to the maximum date.
                return TokenData.Create(json2["access_token"], settings.RefreshToken, DateTime.UtcNow.AddSeconds(int.Parse(json2["expires_in"])), DateTime.MaxValue);
            }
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
