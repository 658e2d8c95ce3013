/*
 * ServiceStack authentication provider that signs requests in with a WorkBook API key. For each
 * request, PreAuthenticateAsync takes the key from a bearer token, or from a Basic header whose
 * password is empty. It rejects insecure connections and hashes the key. It then either reuses a
 * session cached under the hashed key or posts an Authenticate request to the AuthenticateService,
 * which calls AuthenticateAsync. AuthenticateAsync delegates to ISignInManager.SignInWithApiKey
 * and turns each failure into an HTTP 401. Session caching happens only when SessionCacheDuration
 * is set.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Host;
using ServiceStack.Text;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Authentication;

public class WBApiKeyAuthProvider : AuthProvider, IAuthWithRequest
{
	public const string Name = "apikey";
	public const string Realm = "/auth/apikey";

	public override string Type => "Bearer";

	/// <summary>
	/// Null by default, which turns off both the cache lookup and the cache store. While an entry
	/// lives, requests carrying that key skip SignInWithApiKey entirely.
	/// </summary>
	public TimeSpan? SessionCacheDuration { get; set; }

	public WBApiKeyAuthProvider()
	{
		Provider = Name;
		AuthRealm = $"auth/{Provider}";
		// Gives the realm "auth/apikey", which OnFailedAuthentication puts in its challenge
		// header.
		SessionExpiry = TimeSpan.FromMinutes(10);
		RedirectUrl = null;
	}

	public override bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null)
	{
		return session != null
			&& session.IsAuthenticated // validated by HasValidKeyAsync
			&& !string.IsNullOrEmpty(session.UserAuthName);
	}

	public override async Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request, CancellationToken token = default)
	{
		// License checks are skipped for API key sign-in; the context is built for the "apikey"
		// provider with RememberMe false.
		var signInManagerFactory = new SignInManagerFactory(authService) { SkipLicenseChecks = true };
		var signInManager = signInManagerFactory.BuildSignInManager();
		var signInContext = await signInManagerFactory.BuildSignInContext(Provider);

		var signInResult = await signInManager.SignInWithApiKey(signInContext, request.Password);

		// The switch covers all five ApiKeySignInResult values. Every outcome except Success
		// throws a 401, so the caller never receives a failure object.
		return signInResult switch
		{
			ApiKeySignInResult.Success => new AuthenticateResponse { UserName = session.UserName, SessionId = session.Id },
			ApiKeySignInResult.NotFound => throw HttpError.Unauthorized(ErrorMessages.ApiKeyDoesNotExist),
			ApiKeySignInResult.ApiKeyCancelled => throw HttpError.Unauthorized(ErrorMessages.ApiKeyHasBeenCancelled),
			ApiKeySignInResult.ApiKeyExpired => throw HttpError.Unauthorized(ErrorMessages.ApiKeyHasExpired),
			ApiKeySignInResult.NotAllowed => throw HttpError.Unauthorized("Unauthorized"),
		};
	}

	public async Task PreAuthenticateAsync(IRequest req, IResponse res)
	{
		// The bearer check and the Basic check run independently, so a request carrying both goes
		// through the key path twice.
		var bearer = req.GetBearerToken()?.Trim();
		if (bearer != null)
		{
			await PreAuthenticateWithApiKeyAsync(req, res, bearer).ConfigAwait();
		}
		var userPass = req.GetBasicAuthUserAndPassword();
		// A Basic header counts as an API key only when its password is empty; the key is then
		// taken from the user name part.
		if (userPass != null && string.IsNullOrEmpty(userPass.Value.Value)) //API Key
		{
			await PreAuthenticateWithApiKeyAsync(req, res, apiKey: userPass.Value.Key).ConfigAwait();
		}
	}

	private async Task PreAuthenticateWithApiKeyAsync(IRequest req, IResponse res, string apiKey)
	{
		if (!req.AllowConnection(true))
		{
			// do not allow non-HTTPS requests with authorization
			throw HttpError.Forbidden(ErrorMessages.ApiKeyRequiresSecureConnection);
		}

		string apiKeyHashedSecret;
		try
		{
			// A FormatException from hashing means the key is malformed; it becomes a 401 with
			// ApiKeyIsInvalid.
			apiKeyHashedSecret = ApiKeyRepository.HashApiKey(apiKey);
		}
		catch (FormatException)
		{
			throw HttpError.Unauthorized(ErrorMessages.ApiKeyIsInvalid);
		}

		// The cache is keyed by the hashed secret, so the raw key never appears in a cache key.
		var apiSessionKey = GetSessionCacheKey(apiKeyHashedSecret);
		if (await HasCachedSessionAsync(req, apiSessionKey).ConfigAwait())
		{
			return; // no need to authenticatate if we already have a user session
		}

		//Need to run SessionFeature filter since it is declared with HostExecutionPriority = -100, after the Auth attributes run,
		//so the SessionFeature filter won't run before the IsAuthenticated check and the MiniProfiler would attempt start unnecessarily
		SessionFeature.AddSessionIdToRequestFilter(req, res, null);

		var authService = HostContext.ResolveService<AuthenticateService>(req);

		try
		{
			// The user name is a fixed placeholder and the raw key travels as the password. It
			// ends up in AuthenticateAsync, which throws on failure, so CacheSessionAsync runs
			// only after a successful sign-in.
			await authService.PostAsync(new Authenticate
			{
				provider = Name,
				UserName = "ApiKey",
				Password = apiKey
			}).ConfigAwait();

			await CacheSessionAsync(req, apiSessionKey);
		}
		finally
		{
			if (authService != null)
				await authService.DisposeAsync();
		}
	}

	private async Task<bool> HasCachedSessionAsync(IRequest req, string apiSessionKey)
	{
		if (SessionCacheDuration.HasValue)
		{
			var workBookSession = await req.GetCacheClientAsync().GetAsync<WorkBookUserSession>(apiSessionKey).ConfigAwait();
			if (workBookSession is { })
			{
				// Putting the cached session under the session keyword makes it the session for
				// this request.
				req.Items[Keywords.Session] = workBookSession;
				return true;
			}
		}

		return false;
	}

	private async Task CacheSessionAsync(IRequest req, string apiSessionKey)
	{
		if (SessionCacheDuration.HasValue)
		{
			var session = await req.GetSessionAsync().ConfigAwait();
			// Stores the session the sign-in just produced, expiring after SessionCacheDuration.
			await req.GetCacheClientAsync()
				.SetAsync(apiSessionKey, session, SessionCacheDuration)
				.ConfigAwait();
		}
	}

	public static string GetSessionCacheKey(string apiKeyHashedSecret)
	{
		// Example: a hashed secret H gives the cache key "key:sess:H".
		return "key:sess:" + apiKeyHashedSecret;
	}

	public override Task OnFailedAuthentication(IAuthSession session, IRequest httpReq, IResponse httpRes)
	{
		httpRes.StatusCode = 401;
		// Sends a 401 with a Basic challenge for realm "auth/apikey", then lets the app host
		// finish the short-circuited response.
		httpRes.AddHeader("WWW-Authenticate", "Basic realm=\"" + AuthRealm + "\"");
		return HostContext.AppHost.HandleShortCircuitedErrors(httpReq, httpRes, httpReq.Dto);
	}
}
