using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Configuration;
using ServiceStack.Host;
using ServiceStack.Text;
using ServiceStack.Web;
// using WorkBook.RestEngine.Shared.Authentication.Signin; (namespace held by no part)

namespace WorkBook.RestEngine.Shared.Authentication;

public class WBApiKeyAuthProvider : AuthProvider, IAuthWithRequest
{
    public const string Name = "apikey";
    public const string Realm = "/auth/apikey";
    public override string Type => "Bearer";

    /// <summary>
    /// If a successful login is made, consider it valid for the duration of time specified here.
    /// This is helpful for avoiding needing to log in again if the API key is valid, because the
    /// password check is potentially expensive and most systems would just do a check for every API call.
    /// Default is not set, meaning the API key is not cached normally during login to the service.
    /// </summary>
    public TimeSpan? SessionCacheDuration { get; set; }

    public WBApiKeyAuthProvider()
    {
        Provider = Name;
        AuthRealm = $"{"auth"}/{Provider}";
        // ServiceStack's default session expiry for this provider is overridden to 10 minutes.
        SessionExpiry = TimeSpan.FromMinutes(10);
        RedirectUrl = null; //Prevent breaking changes where RedirectUrl is not set
    }

    public override bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null)
    {
        return session is { IsAuthenticated: true } && !string.IsNullOrEmpty(session.UserAuthName);
    }

    public override async Task<object> AuthenticateAsync(
        IServiceBase authService,
        IAuthSession session,
        Authenticate request,
        CancellationToken token = default
    )
    {
        // License checks are skipped for API-key sign-in.
        var innerAuthService = new SignInManagerFactory(authService) { SkipLicenseChecks = true };
        var signInManager = innerAuthService.BuildSignInManager();
        var signInContext = await innerAuthService.BuildSignInContext(Provider, false);

        var result = await signInManager.SignInWithApiKey(signInContext, request.Password);

        // Every non-success result throws a 401. A result value not listed here causes a
        // SwitchExpressionException.
        return result switch
        {
            ApiKeySignInResult.Success => new AuthenticateResponse
            {
                UserName = session.UserName,
                SessionId = session.Id,
            },
            ApiKeySignInResult.NotFound => throw HttpError.Unauthorized(ErrorMessages.ApiKeyDoesNotExist),
            ApiKeySignInResult.ApiKeyCancelled => throw HttpError.Unauthorized(ErrorMessages.ApiKeyHasBeenCancelled),
            ApiKeySignInResult.ApiKeyExpired => throw HttpError.Unauthorized(ErrorMessages.ApiKeyHasExpired),
            ApiKeySignInResult.NotAllowed => throw HttpError.Unauthorized("Unauthorized")
        };
    }

    /// <summary>
    /// Implement PreAuthenticate where TryAuthenticate occurs
    /// </summary>
    public async Task PreAuthenticateAsync(IRequest req, IResponse res)
    {
        // Both a bearer token and basic auth are checked, so a request that carries both is
        // authenticated twice.
        var bearerToken = req.GetBearerToken()?.Trim();
        if (bearerToken != null)
        {
            await PreAuthenticateWithApiKeyAsync(req, res, bearerToken).ConfigAwait();
        }

        var basicAuth = req.GetBasicAuthUserAndPassword();
        if (basicAuth != null)
        {
            // Check for TOKEN:X
            var hasBasicAuthTokenWithEmptyPassword = string.IsNullOrEmpty(basicAuth.Value.Value);
            if (hasBasicAuthTokenWithEmptyPassword)
            {
                await PreAuthenticateWithApiKeyAsync(req, res, basicAuth.Value.Key).ConfigAwait();
            }
        }
    }

    public override Task OnFailedAuthentication(IAuthSession session, IRequest httpReq, IResponse httpRes)
    {
        httpRes.StatusCode = 401;
        httpRes.AddHeader(HttpHeaders.WwwAuthenticate, $"Basic realm=\"{AuthRealm}\"");
        return HostContext.AppHost.HandleShortCircuitedErrors(httpReq, httpRes, httpReq.Dto);
    }

    // WB custom: This is here in case we need to bust the cache after performing some important mutation to the API key, e.g. Delete       
    public static async Task DeleteApiKeyCachedSessions(IRequest request, IReadOnlyCollection<WBApiKey> apiKeys)
    {
        // Cache keys are built from the stored Secret, which must be the same hashed value that
        // GetSessionCacheKey receives when sessions are cached.
        await request.GetCacheClientAsync().RemoveAllAsync(apiKeys.Select(key => key.Secret).Select(GetSessionCacheKey));
    }


    public static string GetSessionCacheKey(string apiKeyHashedSecret)
    {
        return "key:sess:" + apiKeyHashedSecret;
    }

    private async Task PreAuthenticateWithApiKeyAsync(IRequest req, IResponse res, string apiKey)
    {
        // API keys are accepted only over a secure connection.
        if (!req.AllowConnection(enforceSecure: true))
        {
            throw HttpError.Forbidden(ErrorMessages.ApiKeyRequiresSecureConnection);
        }

        string apiKeyHashed;
        try
        {
            apiKeyHashed = ApiKeyRepository.HashApiKey(apiKey);
        }
        catch (FormatException e)
        {
            // A key that cannot be hashed is reported as invalid instead of failing with a server
            // error.
            throw HttpError.Unauthorized(ErrorMessages.ApiKeyInvalid);
        }

        var apiSessionKey = GetSessionCacheKey(apiKeyHashed);
        var hasCachedSessionAlready = await HasCachedSessionAsync(req, apiSessionKey).ConfigAwait();
        // A cached session skips the database sign-in entirely, so changes to a key only take
        // effect once the cache is cleared or expires.
        if (hasCachedSessionAlready) return;

        SessionFeature.AddSessionIdToRequestFilter(req, res, null); //Required to get req.GetSession()
        await using var authService = HostContext.ResolveService<AuthenticateService>(req);
        await authService.PostAsync(new Authenticate
        {
            provider = Name,
            UserName = "ApiKey",
            Password = apiKey
        }).ConfigAwait();
        
        // Runs only after a successful sign-in, because AuthenticateAsync throws on every failure.
        await CacheSessionAsync(req, apiSessionKey);
    }


    // Caching WS session and setting on request
    private async Task<bool> HasCachedSessionAsync(IRequest req, string apiSessionKey)
    {
        // If request has already used this api key once, return the prior populated session
        if (!SessionCacheDuration.HasValue) return false;

        var cachedSession = await req.GetCacheClientAsync().GetAsync<WorkBookUserSession>(apiSessionKey).ConfigAwait();
        if (cachedSession == null) return false;

        // The cached session is placed on the request so that later session lookups return it.
        req.Items[Keywords.Session] = cachedSession;

        return true;
    }

    // Caching WS session if requested
    private async Task CacheSessionAsync(IRequest req, string apiSessionKey)
    {
        if (!SessionCacheDuration.HasValue) return;

        var session = await req.GetSessionAsync().ConfigAwait();
        await req.GetCacheClientAsync()
            .SetAsync(apiSessionKey, session, SessionCacheDuration)
            .ConfigAwait();
    }
}
