/*
 * Talks to one OAuth2 provider's token and user endpoints. The token and authorize URLs are the
 * settings' ProviderUrl with fixed paths, while the user lookup uses a fixed API base. The code,
 * refresh and password grants each post a form to the token endpoint with a 15-second cancellation
 * and turn the JSON reply into TokenData. The refresh token expiry is set to one year from the
 * moment of the call. The refresh and password grants catch exceptions and return them as error
 * Results.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    // Inside the namespace, so that Result is the Abstractions one that IOAuth2ClientAdapter uses.
    using WorkBook.Utility.Abstractions;

    public sealed class PageroOauth2ClientAdapter : IOAuth2ClientAdapter
    {
        private static string BaseUri => "https://api.pageroonline.com/";

        /// <summary>
        /// Recomputed on every read, so each token gets its own one-year window counted from when
        /// it was issued.
        /// </summary>
        public static System.DateTimeOffset refreshTokenExpiration => System.DateTimeOffset.UtcNow.AddYears(1);

        public string GetTokenEndpointUrl(IUrlProps settings)
        {
            // Both endpoints are built from ProviderUrl, so changing that setting moves all token
            // and authorize traffic.
            return PathUtils.CombineWith(settings.ProviderUrl, "/oauth-token");
        }

        public string GetAuthorizeEndpointUrl(IUrlProps settings)
        {
            return PathUtils.CombineWith(settings.ProviderUrl, "/oauth-authorize");
        }

        public async Task<Result<TokenData>> AuthorizeWithCode(IAuthorizeProps settings, string code)
        {
            var contentDict = new Dictionary<string, string>
            {
                { "code", code },
                { "client_id", settings.ClientId },
                { "client_secret", settings.ClientSecret },
                { "redirect_uri", settings.RedirectUrl },
                { "access_type", "offline" },
                { "grant_type", "authorization_code" }
            };
            using (var cancellationTokenSource = new System.Threading.CancellationTokenSource(System.TimeSpan.FromSeconds(15)))
            {
                string result = await GetTokenEndpointUrl(settings).PostToUrlAsync(contentDict, "*/*", null, null , cancellationTokenSource.Token);
                var jsonObject = JsonObject.Parse(result);
                try
                {
                    // TryCreate reports a missing token or a non-numeric expiry as its own error
                    // Result; anything it throws becomes this generic error instead.
                    return TokenDataUtils.TryCreate(jsonObject, refreshTokenExpiration);
                }
                catch
                {
                    return Result.Error<TokenData>("Could not obtain the access token.");
                }
            }
        }

        public async Task<Result<TokenData>> GetNewToken(INewTokenProps settings)
        {
            try
            {
                var contentDict = new Dictionary<string, string>
                {
                    { "refresh_token", settings.RefreshToken },
                    { "client_id", settings.ClientId },
                    { "client_secret", settings.ClientSecret },
                    { "grant_type", "refresh_token" }
                };
                using (var cancellationTokenSource = new System.Threading.CancellationTokenSource(System.TimeSpan.FromSeconds(15)))
                {
                    string result = await GetTokenEndpointUrl(settings).PostToUrlAsync(contentDict, "*/*", null, null , cancellationTokenSource.Token);
                    var jsonObject = JsonObject.Parse(result);
                    // Reads the fields directly, so a missing or non-numeric expires_in throws and
                    // the catch below turns it into an error carrying the exception text.
                    var expiresIn = int.Parse(jsonObject["expires_in"]);
                    var accessToken = jsonObject["access_token"];
                    var refreshToken = jsonObject["refresh_token"];
                    // For example, expires_in 3600 read at 10:00 UTC gives an expiry of 11:00.
                    // Taking .DateTime drops an offset that is zero here.
                    var expirationDate = System.DateTimeOffset.UtcNow;
                    expirationDate = expirationDate.AddSeconds(expiresIn);
                    return TokenData.Create(accessToken, refreshToken, expirationDate.DateTime, refreshTokenExpiration);
                }
            }
            catch (System.Exception e)
            {
                return Result.Error<TokenData>(e.Message);
            }
        }

        public async Task<Result<IUserInfo>> GetUserInfoAsync(IUserInfoProps settings)
        {
            using (var httpClient = new HttpClient())
            {
                httpClient.BaseAddress = new System.Uri(BaseUri);
                // The stored access token is sent as a bearer token, and the email field of the
                // JSON reply becomes the user's address.
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", settings.Token.AccessToken.Value);
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                var response = await httpClient.GetAsync("user/v1/me");
                var jsonResult = await response.Content.ReadAsStringAsync();
                Result<IUserInfo> userInfoResult = UserInfo.Create(JsonObject.Parse(jsonResult)["email"]);
                return userInfoResult;
            }
        }

        public async Task<Result<TokenData>> AuthorizeWithPasswordCredentialsGrant(IAuthorizeWithPasswordProps settings)
        {
            try
            {
                var contentDict = new Dictionary<string, string>()
                {
                    { "username", settings.UserName },
                    { "password", settings.Password },
                    { "client_id", settings.ClientId },
                    { "client_secret", settings.ClientSecret },
                    { "grant_type", "password" }
                };
                using (var cancellationTokenSource = new System.Threading.CancellationTokenSource(System.TimeSpan.FromSeconds(15)))
                {
                    string result = await GetTokenEndpointUrl(settings).PostToUrlAsync(contentDict, "*/*", null, null , cancellationTokenSource.Token);

                    var jsonObject = JsonObject.Parse(result);
                    var expiresIn = int.Parse(jsonObject["expires_in"]);
                    var accessToken = jsonObject["access_token"];
                    var refreshToken = jsonObject["refresh_token"];
                    var expirationDate = System.DateTimeOffset.UtcNow;
                    expirationDate = expirationDate.AddSeconds(expiresIn);

                    return TokenData.Create(accessToken, refreshToken, expirationDate.DateTime, refreshTokenExpiration);
                }
            }
            catch (System.Exception e)
            {
                // A 400 status from the token endpoint becomes a hint to check the credentials and
                // settings; every other failure passes on the exception message.
                if (e.ToStatusCode() == 400)
                {
                    return Result.Error<TokenData>("Authorization failed. Check the user credentials and OAuth settings and try again");
                }
                return Result.Error<TokenData>(e.Message);
            }
        }
    }
}
