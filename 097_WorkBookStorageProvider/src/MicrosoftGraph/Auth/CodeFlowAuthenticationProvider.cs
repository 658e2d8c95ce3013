/*
 * Authenticates Graph requests for a user by trading a stored refresh token for access tokens
 * through MicrosoftOAuthClient. Each call checks ShouldRefreshToken, refreshes and caches the
 * token and its expiry in instance fields when needed, then sets the bearer header, so one
 * instance reuses its token across requests.
 */
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Graph;

namespace WorkBook.StorageProvider.MicrosoftGraph.Auth
{
    public class CodeFlowAuthenticationProvider : IAuthenticationProvider
    {
        private readonly MicrosoftOAuthClient microsoftOAuthClient;
        private readonly string refreshToken;
        private readonly TimeSpan refreshBeforeExpirationTimeSpan;

        /// <summary>
        /// Null until the first refresh, which makes ShouldRefreshToken return true on the first
        /// request.
        /// </summary>
        private string? accessToken;
        private DateTimeOffset accessTokenExpiresAtUtc = default;

        public CodeFlowAuthenticationProvider(MicrosoftOAuthClient microsoftOAuthClient, string refreshToken)
        {
            this.microsoftOAuthClient = microsoftOAuthClient ?? throw new ArgumentNullException(nameof(microsoftOAuthClient));
            this.refreshToken = refreshToken;
            // Margin of 300 to 899 whole seconds, picked once per instance; e.g. with a
            // 3600-second token and a 600-second margin, refresh happens once fewer than 600
            // seconds remain, about 50 minutes after issue.
            refreshBeforeExpirationTimeSpan = TimeSpan.FromSeconds(Random.Shared.Next(300, 900));
        }

        public async Task AuthenticateRequestAsync(System.Net.Http.HttpRequestMessage request)
        {
            if (ShouldRefreshToken(DateTimeOffset.UtcNow))
            {
                var refreshTokenResponse = await microsoftOAuthClient.RefreshToken(refreshToken);
                
                accessToken = refreshTokenResponse.AccessToken;
                // Expiry is counted from when the response arrived, a little after the token was
                // issued; the margin covers that gap.
                accessTokenExpiresAtUtc = DateTimeOffset.UtcNow.AddSeconds(refreshTokenResponse.ExpiresIn);
            }

            request.Headers.Authorization = new AuthenticationHeaderValue("bearer", accessToken);
        }

        private bool ShouldRefreshToken(DateTimeOffset utcNow)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                return true;
            }

            // Refresh access token before it expires,
            // otherwise some in flight requests may fail
            // at the very end of their lifetime.
            return accessTokenExpiresAtUtc - utcNow < refreshBeforeExpirationTimeSpan;
        }
    }
}
