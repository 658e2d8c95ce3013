// Stand-in for ServiceStack's OAuth providers (OAuthProvider, OAuth2Provider, AuthContext) (no
// registry serves ServiceStack): the authorization-code flow against the provider's authorize and
// access-token URLs.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Configuration;
using ServiceStack.Text;
using ServiceStack.Web;

namespace ServiceStack.Auth
{
    /// <summary>What an OAuth step knows: the service, the session, the tokens and the request.</summary>
    public class AuthContext
    {
        public IRequest Request { get; set; }

        public IServiceBase Service { get; set; }

        public AuthProvider AuthProvider { get; set; }

        public IAuthSession Session { get; set; }

        public IAuthTokens AuthTokens { get; set; }

        public Dictionary<string, string> AuthInfo { get; set; }
    }

    public abstract class OAuthProvider : AuthProvider
    {
        protected OAuthProvider()
        {
        }

        protected OAuthProvider(IAppSettings appSettings, string authRealm, string oAuthProvider)
            : base(appSettings, authRealm, oAuthProvider)
        {
            ConsumerKey = appSettings?.Get<string>($"oauth.{oAuthProvider}.ConsumerKey", null);
            ConsumerSecret = appSettings?.Get<string>($"oauth.{oAuthProvider}.ConsumerSecret", null);
            AuthorizeUrl = appSettings?.Get<string>($"oauth.{oAuthProvider}.AuthorizeUrl", null);
            AccessTokenUrl = appSettings?.Get<string>($"oauth.{oAuthProvider}.AccessTokenUrl", null);
        }

        public string ConsumerKey { get; set; }

        public string ConsumerSecret { get; set; }

        public string AuthorizeUrl { get; set; }

        public string AccessTokenUrl { get; set; }

        public string UserProfileUrl { get; set; }

        /// <summary>Rewrites the authorize URL before the browser is sent there.</summary>
        public Func<AuthContext, string, string> PreAuthUrlFilter { get; set; } = (ctx, url) => url;

        /// <summary>Rewrites the access-token URL before it is called.</summary>
        public Func<AuthContext, string, string> AccessTokenUrlFilter { get; set; } = (ctx, url) => url;

        protected AuthContext CreateAuthContext(IServiceBase authService = null, IAuthSession session = null, IAuthTokens tokens = null) =>
            new AuthContext
            {
                Request = authService?.Request,
                Service = authService,
                AuthProvider = this,
                Session = session,
                AuthTokens = tokens,
            };

        /// <summary>Copies what the provider told of the user into the session; nothing by default.</summary>
        protected virtual Task LoadUserAuthInfoAsync(AuthUserSession userSession, IAuthTokens tokens, Dictionary<string, string> authInfo, CancellationToken token = default) =>
            Task.CompletedTask;

        /// <summary>The session's tokens of this provider (added to the session when it has none).</summary>
        protected IAuthTokens Init(IServiceBase authService, IAuthSession session)
        {
            var tokens = session.GetAuthTokens(Provider);
            if (tokens == null)
            {
                tokens = new AuthTokens { Provider = Provider };
                session.ProviderOAuthAccess ??= new List<IAuthTokens>();
                session.ProviderOAuthAccess.Add(tokens);
            }
            return tokens;
        }

        public override bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null) =>
            session != null && session.IsAuthenticated && !string.IsNullOrEmpty(tokens?.AccessToken);
    }

    public abstract class OAuth2Provider : OAuthProvider
    {
        private static readonly HttpClient httpClient = new HttpClient();

        protected OAuth2Provider(IAppSettings appSettings, string authRealm, string oAuthProvider)
            : base(appSettings, authRealm, oAuthProvider)
        {
            Scopes = appSettings?.Get<string>($"oauth.{oAuthProvider}.Scopes", null)?.Split(',') ?? new string[0];
        }

        public string[] Scopes { get; set; }

        /// <summary>The provider's user details of the access token (e.g. from its profile URL).</summary>
        protected abstract Task<Dictionary<string, string>> CreateAuthInfoAsync(string accessToken, CancellationToken token = default);

        /// <summary>Exchanges the authorization code for the access-token JSON (a form POST to the access-token URL).</summary>
        protected virtual async Task<string> GetAccessTokenJsonAsync(string code, AuthContext ctx, CancellationToken token = default)
        {
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["code"] = code,
                ["client_id"] = ConsumerKey,
                ["client_secret"] = ConsumerSecret,
                ["redirect_uri"] = CallbackUrl ?? RedirectUrl,
                ["grant_type"] = "authorization_code",
            });
            using var response = await httpClient.PostAsync(AccessTokenUrlFilter(ctx, AccessTokenUrl), form, token).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        /// <summary>Keeps the access token, loads the user's details and signs the session in.</summary>
        protected virtual async Task<object> AuthenticateWithAccessTokenAsync(IServiceBase authService, IAuthSession session, IAuthTokens tokens, string accessToken,
            Dictionary<string, string> authInfo = null, CancellationToken token = default)
        {
            tokens.AccessToken = accessToken;
            authInfo ??= await CreateAuthInfoAsync(accessToken, token).ConfigureAwait(false);
            if (session is AuthUserSession userSession)
                await LoadUserAuthInfoAsync(userSession, tokens, authInfo, token).ConfigureAwait(false);
            return await OnAuthenticatedAsync(authService, session, tokens, authInfo, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Without a code: sends the browser to the authorize URL. With the code the provider sent
        /// back: exchanges it for the access token and signs the session in.
        /// </summary>
        public override async Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request, CancellationToken token = default)
        {
            var tokens = Init(authService, session);
            var ctx = CreateAuthContext(authService, session, tokens);
            var code = authService.Request.QueryString["code"];
            var error = authService.Request.QueryString["error"];
            if (!string.IsNullOrEmpty(error))
                throw HttpError.Unauthorized(error);

            if (string.IsNullOrEmpty(code))
            {
                var url = AuthorizeUrl
                    .AddQueryParam("response_type", "code")
                    .AddQueryParam("client_id", ConsumerKey)
                    .AddQueryParam("redirect_uri", CallbackUrl ?? RedirectUrl)
                    .AddQueryParam("scope", string.Join(" ", Scopes ?? new string[0]));
                await SaveSessionAsync(authService, session, SessionExpiry, token).ConfigureAwait(false);
                return authService.Redirect(PreAuthUrlFilter(ctx, url));
            }

            var json = await GetAccessTokenJsonAsync(code, ctx, token).ConfigureAwait(false);
            var values = JsonObject.Parse(json);
            var accessToken = values.Get("access_token");
            if (string.IsNullOrEmpty(accessToken))
                throw HttpError.Unauthorized("AccessTokenFailed");
            tokens.RefreshToken = values.Get("refresh_token");
            if (int.TryParse(values.Get("expires_in"), out var expiresIn))
                tokens.RefreshTokenExpiry = DateTime.UtcNow.AddSeconds(expiresIn);

            var result = await AuthenticateWithAccessTokenAsync(authService, session, tokens, accessToken, null, token).ConfigureAwait(false);
            return result ?? authService.Redirect(session.ReferrerUrl ?? RedirectUrl ?? "/");
        }
    }
}
