/*
 * Runs HMRC OAuth2 sign-in inside ServiceStack's auth pipeline. AuthenticateAsync is the entry
 * point. It first tries a stored or supplied access token. Otherwise it reads HMRC's callback
 * query string, then either redirects the user to HMRC's authorize URL with a random state or
 * exchanges the returned code for tokens. Any access token is checked by a "hello" GET to the VAT
 * obligations endpoint. HMRC failures are matched against three lists of accepted codes, which
 * decide whether to accept the token, retry with the refresh token, fail with a 401, or clear the
 * refresh token and restart AuthenticateAsync. The session's Meta dictionary carries the state
 * between the redirect and the callback.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Configuration;
using ServiceStack.Text;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc;
using WorkBook.Shared.Web;

namespace WorkBook.Integration.Hmrc.Module.Services
{
    public partial class HMRCOAuthProvider : OAuth2Provider
    {
        /// <summary>
        /// The new modifier hides the base provider's Name; this value is also passed to the base
        /// constructor as the provider name.
        /// </summary>
        public new const string Name = "WorkBook.HMRC.OAuth2";

        /// <summary>
        /// Request body for the token endpoint, used for both the authorization_code and
        /// refresh_token grants. Property names are lower case so the serialized keys match the
        /// OAuth2 field names, and fields a grant does not use stay null.
        /// </summary>
        private class OAuth2ExchangeTokenRequest
        {
            public string grant_type { get; set; }
            public string client_secret { get; set; }
            public string client_id { get; set; }
            public string redirect_uri { get; set; }
            public string code { get; set; }
            public string refresh_token { get; set; }
        }

        /// <summary>
        /// Obligation error codes that still count as a working access token, because the probe
        /// request was authorised and failed only on its data.
        /// </summary>
        private readonly string[] acceptedObligationErrorCodes;
        /// <summary>
        /// Access-token error codes that mean the credentials were rejected and a refresh may still
        /// help; ParseErrorAsync returns null for these.
        /// </summary>
        private readonly string[] acceptedAccessTokenErrorCodes;
        /// <summary>
        /// Refresh-grant error codes that lead to clearing the refresh token and starting the whole
        /// sign-in over rather than returning the error.
        /// </summary>
        private readonly string[] acceptedRefreshTokenErrorCodes;
        private readonly IEnvironmentSettings environmentSettings;
        private readonly IDbEnvironment dbEnvironment;
        private readonly Logger logger;
        private readonly string Realm;
        /// <summary>
        /// Read from the "UseForwardFor" setting (default false) and passed to AddHeaders on every
        /// probe request.
        /// </summary>
        private readonly bool useXForwardedFor;
        /// <summary>
        /// When true, AuthenticateAsync refuses any request that is not over HTTPS before doing
        /// anything else.
        /// </summary>
        private readonly bool requireSecureConnection;

        /// <summary>
        /// Realm must be assigned before the CombineRealmAndPath calls below, because both resolve
        /// their paths against it. Only the logger is null-checked here.
        /// </summary>
        public HMRCOAuthProvider(IAppSettings appSettings, IEnvironmentSettings environmentSettings, IDbEnvironment dbEnvironment, ILogger<HMRCOAuthProvider> logger, Uri uri, string realm,  bool requireSecureConnection)
            : base(appSettings, realm, Name)
        {
            acceptedObligationErrorCodes = new[]
            {
                "VRN_INVALID", "INVALID_DATE_FROM", "INVALID_DATE_TO", "INVALID_DATE_RANGE", "INVALID_STATUS", "NOT_FOUND", 
                "CLIENT_OR_AGENT_NOT_AUTHORISED"
            };
            acceptedAccessTokenErrorCodes = new[] {"MISSING_CREDENTIALS", "INVALID_CREDENTIALS"};
            acceptedRefreshTokenErrorCodes = new[] {"invalid_grant"};

            this.requireSecureConnection = requireSecureConnection;
            this.environmentSettings = environmentSettings;
            this.dbEnvironment = dbEnvironment;
            this.logger = new Logger(logger ?? throw new ArgumentNullException(nameof(logger)));
            Realm = realm;
            // Get with a default means a missing setting gives false instead of throwing.
            useXForwardedFor = appSettings.Get<bool>("UseForwardFor", false);

            ConsumerKey = appSettings.Get<string>("HMRC:ClientId");
            ConsumerSecret = appSettings.Get<string>("HMRC:ClientSecret");
            RedirectUrl = appSettings.Get<string>("HMRC:RedirectUrl");
            // Scopes are comma-separated in settings and joined with spaces when building the
            // authorize URL, e.g. "read:vat,write:vat" becomes "read:vat write:vat". A missing
            // setting gives an empty array.
            Scopes = appSettings.Get<string>("HMRC:Scopes")?.Split(',') ?? new string[] { };
            AuthorizeUrl = CombineRealmAndPath(appSettings, "HMRC:AuthorizePath");
            AccessTokenUrl = CombineRealmAndPath(appSettings, "HMRC:AccessTokenPath");
            this.logger.LogSettingAuthProvider(AuthorizeUrl, AccessTokenUrl);
        }

        /// <summary>
        /// Looks up a relative path in app settings and resolves it against the realm.
        /// </summary>
        private string CombineRealmAndPath(IAppSettings appSettings, string setting)
        {
            var path = appSettings.Get<string>(setting);
            return CombineRealmAndPath(path);
        }

        private string CombineRealmAndPath(string path)
        {
            var uri = new Uri(new Uri(Realm), path);
            return uri.AbsoluteUri;
        }

        /// <summary>
        /// First leg of the flow: sends the browser to HMRC's authorize URL, passing a fresh random
        /// value as the state parameter.
        /// </summary>
        private async Task<object> GetAuthorizationCodeAsync(IServiceBase authService, IAuthSession session)
        {
            // OAuth2 expects scopes separated by spaces in a single parameter.
            var scopes = Scopes.Join(" ");

            // Need a unique non guessable value that we can validate later
            var newSessionId = SessionExtensions.CreateRandomSessionId();

            var preAuthUrl = AuthorizeUrl
                .AddQueryParam("response_type", "code")
                .AddQueryParam("client_id", ConsumerKey)
                .AddQueryParam("scope", scopes)
                .AddQueryParam("redirect_uri", RedirectUrl)
                .AddQueryParam("state", newSessionId);

            // State is stored only for AuthUserSession sessions. For other session types the
            // callback also skips the state check.
            if (session is AuthUserSession authUserSession)
            {
                // Meta can be null on a new session, so it is created before writing.
                if (authUserSession.Meta == null)
                {
                    authUserSession.Meta = new Dictionary<string, string>();
                }

                // Store the state in the auth session for later
                authUserSession.Meta["oauthstate"] = newSessionId;

                logger.LogSavingSessionWithOAuthState();
                // The session is saved before redirecting, so the state is available when HMRC
                // calls back on a later request.
                await this.SaveSessionAsync(authService, session, SessionExpiry);
            }

            logger.LogGettingAuthorizationCode(scopes, RedirectUrl);
            // PreAuthUrlFilter lets the base provider or host change the URL before the redirect
            // response is built.
            return authService.Redirect(PreAuthUrlFilter(CreateAuthContext(authService, session, null), preAuthUrl));
        }

        /// <summary>
        /// Second leg: checks the returned state, exchanges the code for tokens, then probes the
        /// API with the new access token. A null return makes AuthenticateAsync respond with
        /// LoginFailed "Unknown".
        /// </summary>
        public async Task<object> ConvertAuthorizationCodeToAccessToken(IServiceBase authService, IAuthSession session, IAuthTokens tokens, IRequest httpRequest, string code)
        {
            try
            {
                logger.LogConvertingAuthorizationCode();

                // CSRF/session fixation protection: a state must be returned and must match the one stored
                // with the session, otherwise the exchange is discarded
                var returnedState = httpRequest.QueryString["state"];
                // The check runs only when the session can hold Meta, matching the write in
                // GetAuthorizationCodeAsync.
                if (session is AuthUserSession authUserSession1)
                {
                    logger.LogValidatingOAuthState();
                    // Fails when the query has no state, Meta is missing, no state was stored, or
                    // the two strings differ. The comparison is exact and case-sensitive.
                    if (returnedState == null || authUserSession1.Meta == null || !authUserSession1.Meta.TryGetValue("oauthstate", out var storedState) || returnedState != storedState)
                    {
                        logger.LogOAuthStateValidationFailed();
                        return await LoginFailedAsync(authService, session, "InvalidState");
                    }

                    // Remove one time use state value
                    logger.LogRemovingOAuthState();
                    // Removing the entry means the same state cannot pass the check again against
                    // this session.
                    authUserSession1.Meta.Remove("oauthstate");
                }

                //Obtain the Access Token ...
                var json = await GetAccessTokenJsonAsync(code, CreateAuthContext(authService, session, tokens));
                // The JSON is read with ServiceStack's JsonObject, so the fields below are plain
                // strings.
                var obj = JsonObject.Parse(json);
                var accessToken = obj["access_token"];
                // Only whether a token arrived is logged, never the token value.
                logger.LogAccessTokenStatus(string.IsNullOrWhiteSpace(accessToken) ? "Failed to receive access_token" : "Received an access_token");
                // Stored on tokens so a later failed probe can retry through
                // RefreshAccessTokenJsonAsync.
                tokens.RefreshToken = obj["refresh_token"];

                // expires_in is in seconds, e.g. "14400" sets the expiry to four hours from now.
                // It is stored as RefreshTokenExpiry, which AuthenticateWithAccessTokenAsync
                // checks before trying a refresh. A missing or non-numeric value leaves the
                // existing expiry unchanged.
                if (int.TryParse(obj["expires_in"], out var expiresIn))
                {
                    var tokenExpireAt = DateTime.UtcNow.AddSeconds(expiresIn);
                    logger.LogRefreshTokenExpiry(tokenExpireAt);
                    tokens.RefreshTokenExpiry = tokenExpireAt;
                }

                // Use Access Token to Authenticate
                return await AuthenticateWithAccessTokenAsync(authService, session, tokens, accessToken) ?? LoginSuccess(authService);
            }
            catch (HmrcHttpException hmrcHttpException)
            {
                // Only errors from the code exchange reach here, because
                // AuthenticateWithAccessTokenAsync catches its own HmrcHttpException. An
                // unaccepted code returns a 401 with reasons. An accepted credential code only
                // logs "expected" and falls through to return null.
                var parseError =  await ParseErrorAsync(authService, session, tokens, hmrcHttpException.HandleErrors(), acceptedAccessTokenErrorCodes);
                if (parseError != null)
                {
                    logger.LogConvertAuthCodeError("unexpected - see parseError log");
                    return parseError;
                }
                
                logger.LogConvertAuthCodeError("expected");
            }
            return null;
        }

        /// <summary>
        /// Validates a token with a real API call instead of an introspection endpoint. Success
        /// goes to OnAuthenticatedAsync. On failure the error is classified, and a refresh may be
        /// tried, which calls this method again with the new token.
        /// </summary>
        protected override async Task<object> AuthenticateWithAccessTokenAsync(IServiceBase authService, IAuthSession session, IAuthTokens tokens, string accessToken, Dictionary<string, string> authInfo = null, CancellationToken token = default)
        {
            // Set before the probe so the access token is on tokens when AddHeaders runs and when
            // OnAuthenticatedAsync receives them.
            tokens.AccessToken = accessToken;
            object result;
            try
            {
                // "0" is used when the request carries no HMRC_VRN item or the item is null, and
                // it is logged as not received.
                var vrn = "0";
                // The null-conditional with ?? false covers a missing Request as well as a missing
                // key.
                if (authService.Request?.Items.ContainsKey("HMRC_VRN") ?? false)
                {
                    vrn = authService.Request?.Items["HMRC_VRN"]?.ToString() ?? "0";
                }
                logger.LogVrnStatus(vrn == "0" ? "Did not receive HMRC_VRN" : "Received HMRC_VRN");

                // HMRC API Sandbox only accepts a limited range of dates for this hello endpoint.
                var today = DateTime.Today;
                // The range passed to AddDateParamsToUrl runs from six months before today up to
                // today, using local DateTime.Today.
                var sixMonthsAgo = today.AddMonths(-6);
                // Do a Hello request to HMRC API
                logger.LogTryingHelloRequest();

                // The path starts with "/", so CombineRealmAndPath roots it at the realm's host.
                // The response body is discarded; only whether the call throws HmrcHttpException
                // matters.
                await $"{CombineRealmAndPath($"/organisations/vat/{vrn}/obligations".AddDateParamsToUrl((sixMonthsAgo, today)))}"
                    .HmrcGetStringFromUrlAsync("*/*", (webReq) =>
                    {
                        webReq.AddHeaders(session, tokens, authService.Request, environmentSettings,
                            dbEnvironment, useXForwardedFor);
                        return Task.CompletedTask;
                    });

                logger.LogHelloRequestSuccessful();
                return await OnAuthenticatedAsync(authService, session, tokens, null);
            }
            catch (HmrcHttpException hmrcHttpException) //can fail with valid looking request. 
            {
                logger.LogFailedToAuthenticate(hmrcHttpException);
                var parseErrorResponse = hmrcHttpException.HandleErrors();
                logger.LogParsedError(parseErrorResponse?.GetType().ToString());
                // An obligation-level error such as NOT_FOUND still shows the token was accepted,
                // so authentication proceeds as if the probe succeeded.
                if (IsAcceptedError(parseErrorResponse, acceptedObligationErrorCodes))
                {
                    logger.LogExpectedError();
                    result = await OnAuthenticatedAsync(authService, session, tokens, null);
                }
                else
                {
                    // Can fail with invalid credentials, attempt to get new ones using refresh token.
                    if (!tokens.RefreshToken.IsNullOrEmpty() && tokens.RefreshTokenExpiry is { } expireAt && expireAt > DateTime.UtcNow)
                    {
                        logger.LogRetryingWithRefreshToken();
                        // The rejected token is cleared first, so if the retry aborts the session
                        // does not keep a token already known to be bad.
                        tokens.AccessToken = null;
                        // Parse a response for fails if not an error code then we want to successfully continue onto the refresh access token code below other wise log failure and fail with original message.
                        var parsedAccessTokenError =
                            await ParseErrorAsync(authService, session, tokens, parseErrorResponse,
                                acceptedAccessTokenErrorCodes);
                        // A non-null result means the probe error was not an accepted credential
                        // error. HandleParsedError has already cleared the refresh token and built
                        // the 401, so no refresh is attempted.
                        if (parsedAccessTokenError != null)
                        {
                            logger.LogAbortingRetry();
                            result = parsedAccessTokenError;
                        }
                        else
                        {
                            try
                            {
                                logger.LogRefreshingAccessToken();
                                var json = await RefreshAccessTokenJsonAsync(tokens.RefreshToken);
                                var obj = JsonObject.Parse(json);
                                // If the refresh response has no access_token, the recursive call
                                // below runs the probe with a null token.
                                if (!obj.TryGetValue("access_token", out accessToken))
                                {
                                    logger.LogFailedToObtainAccessToken();
                                    accessToken = null;
                                }

                                // Recursion: the new token goes through the same probe and error
                                // handling, and a null result is turned into a 200 on the next
                                // line.
                                result = await AuthenticateWithAccessTokenAsync(authService, session, tokens, accessToken);
                                result ??= LoginSuccess(authService);
                            }
                            catch (HmrcHttpException refreshTokenError)
                            {
                                logger.LogFailedToRefresh();
                                // Parse a response from the refresh aborting if any errors - the errors abort the rest of the sign in process and start over - eg re-authenticate.
                                var parseRefreshTokenError = await ParseErrorAsync(
                                    authService, session, tokens, refreshTokenError.HandleErrors(),
                                    acceptedRefreshTokenErrorCodes);
                                // A non-null result means the refresh error was not in the
                                // accepted list and is returned as a 401 with reasons. An accepted
                                // code such as invalid_grant falls to the else branch and restarts
                                // sign-in.
                                if (parseRefreshTokenError != null)
                                {
                                    result = parseRefreshTokenError;
                                }
                                else
                                {
                                    // Something else failed, not expected remove both types and start the whole auth over.
                                    result = await HandleParsedError(authService, session, tokens,
                                        null, startOver: true);
                                }
                            }
                        }
                    }
                    else
                    {
                        // No usable refresh token: the probe error is classified the same way as
                        // in the retry branch, without trying a refresh.
                        tokens.AccessToken = null;
                        logger.LogNoValidTokens();
                        var parsedAccessTokenError =
                            await ParseErrorAsync(authService, session, tokens, parseErrorResponse,
                                acceptedAccessTokenErrorCodes);
                        if (parsedAccessTokenError != null)
                        {
                            logger.LogAbortingAuthentication();
                            result = parsedAccessTokenError;
                        }
                        else
                        {
                            // Something else failed, not expected remove both types and start the whole auth over.
                            logger.LogClearingAndStartingOver();
                            // An accepted credential error with nothing to refresh leads to
                            // clearing the refresh token and restarting sign-in.
                            result = await HandleParsedError(authService, session, tokens,
                                reason: null, startOver: true);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Overridden to do nothing, so no user profile is fetched from HMRC; the session holds
        /// only the tokens.
        /// </summary>
        protected override Task LoadUserAuthInfoAsync(AuthUserSession userSession, IAuthTokens tokens, Dictionary<string, string> authInfo, CancellationToken token = default)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Always clears the refresh token and its expiry and saves the session before building the
        /// failure, so a bad refresh token is not reused. AccessToken is left as the caller set it.
        /// </summary>
        private async Task<object> HandleParsedError(IServiceBase authService, IAuthSession session, IAuthTokens tokens, Dictionary<string, string> reason, bool startOver)
        {
            logger.LogParseErrorAction("Clearing refresh token.");
            tokens.RefreshToken = null;
            tokens.RefreshTokenExpiry = null;
            logger.LogParseErrorAction("Saving session with cleared refresh token.");
            await this.SaveSessionAsync(authService, session);

            // With no reasons, for example when the error could not be parsed, the generic
            // "AccessTokenFailed" reason is used instead.
            if (reason?.Count > 0)
            {
                logger.LogParseErrorWithReasons(reason.Select(x => $"{x.Key} - {x.Value}").Join(","), startOver);
                return await LoginFailedAsync(authService, session, reason, startOver);
            }
            
            logger.LogParseErrorAccessTokenFailed(startOver);
            return await LoginFailedAsync(authService, session, "AccessTokenFailed", startOver);
        }

        /// <summary>
        /// Returns null when the error code is in acceptedErrorCodes, letting the caller continue.
        /// Otherwise it returns a failure response built from whichever error shape was parsed. For
        /// example, code "INVALID_CREDENTIALS" with acceptedAccessTokenErrorCodes returns null.
        /// </summary>
        private async Task<object> ParseErrorAsync(IServiceBase authService, IAuthSession session, IAuthTokens tokens, HMRCAbstractErrorResponse parsed, string[] acceptedErrorCodes)
        {
            // The two error shapes use different field names (code/message and
            // error/error_description), so both casts are tried.
            var error2 = parsed as HMRCOAuth2RFCErrorResponse;
            var error = parsed as HMRCErrorResponse;

            // A null or unrecognised parsed value is never accepted, so it always goes to
            // HandleParsedError, without a start-over.
            if (!IsAcceptedError(parsed, acceptedErrorCodes))
            {
                logger.LogParseErrorNotCredentialsRelated();
                var reason = new Dictionary<string, string>();
                // A field pair is added only when both key and value are present. If neither pair
                // is added, HandleParsedError falls back to "AccessTokenFailed".
                if (error2 != null && error2.code != null && error2.message != null)
                {
                    reason.Add(error2.code, error2.message);
                }
                if (error != null && error.error != null && error.error_description != null)
                {
                    reason.Add(error.error, error.error_description);
                }
                return await HandleParsedError(authService, session, tokens, reason, false);
            }

            // Used only for logging; "unknown" cannot appear in practice, because reaching this
            // line needs a non-null code.
            var code = error2?.code ?? error?.error ?? "unknown";
            logger.LogParseErrorExpected(code);
            return null;
        }

        /// <summary>
        /// Takes the code from whichever error shape matches and looks it up with default,
        /// case-sensitive string equality. A null input or a missing code returns false.
        /// </summary>
        private static bool IsAcceptedError(HMRCAbstractErrorResponse parsed, string[] acceptedErrorCodes)
        {
            var code = (parsed as HMRCOAuth2RFCErrorResponse)?.code ?? (parsed as HMRCErrorResponse)?.error;
            return code != null && acceptedErrorCodes.Contains(code);
        }

        /// <summary>
        /// Returns a 401 result when HMRC's redirect carries error parameters, or null so
        /// AuthenticateAsync continues.
        /// </summary>
        private async Task<object> CheckForHMRCErrorCodeAsync(IServiceBase authService, IAuthSession session, IRequest httpRequest)
        {
            // Check for errors returned from HMRC - these are in the query as query parameters,
            // but at the time of writing it only returns error and error_description, not the codes 
            // returned from API calls - the hope is that this might be made more consistent in the future.
            var errorCodes = HmrcHelpers.CheckHMRCAuthenticationResponse(httpRequest.QueryString);
            if (errorCodes is { Count: > 0 })
            {
                logger.LogHmrcAuthErrors(errorCodes.Select(x => $"{x.Key} - {x.Value}").Join(","));
                // startOver is false here, so HMRC's own error text goes back to the client
                // without restarting the redirect.
                return await LoginFailedAsync(authService, session, errorCodes, false);
            }
            logger.LogNoHmrcErrorCodes();
            return null;
        }

        /// <summary>
        /// Clears the access token, refresh token and expiry in the session and saves it. No
        /// request is sent to HMRC, and the method always returns true.
        /// </summary>
        public async Task<bool> LogoutAsync(IServiceBase authService, IAuthSession session, Authenticate request)
        {
            logger.LogLoggingOut();
            var tokens = Init(authService, ref session, request);
            tokens.AccessToken = null;
            tokens.RefreshToken = null;
            tokens.RefreshTokenExpiry = null;
            logger.LogSavingSessionOnLogout();
            await this.SaveSessionAsync(authService, session);
            logger.LogLoggedOut();
            return true;
        }

        /// <summary>
        /// Steps run in a fixed order: HTTPS check, existing token, HMRC error parameters, and then
        /// either the authorize redirect or the code exchange. LoginFailedAsync with startOver
        /// re-enters here with a null request.
        /// </summary>
        public override async Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request, CancellationToken token = default)
        {
            //Initialization
            var tokens = Init(authService, ref session, request);
            var httpRequest = authService.Request;

            // Checked first, so no token or code is read or sent over plain HTTP when secure
            // connections are required.
            if (requireSecureConnection && !httpRequest.IsSecureConnection)
            {
                return await LoginFailedAsync(
                    authService, session, new Dictionary<string, string>
                    {
                        { "Configuration error", "HTTPS is required for production systems" }
                    });
            }

            logger.LogAuthenticateTokenStatus(request?.AccessToken != null, tokens.AccessToken != null);

            // A token in the request DTO takes precedence over the one saved in the session.
            var accessToken = request?.AccessToken ?? tokens.AccessToken;

            // Check for existing accessToken, if present attempt to use it.
            if (accessToken != null)
            {
                // A null result from the probe path means it succeeded, and it becomes a 200
                // response.
                return await AuthenticateWithAccessTokenAsync(authService, session, tokens, accessToken) ?? LoginSuccess(authService);
            }

            // Runs before the code check, because an HMRC error callback has no code and would
            // otherwise start a new redirect.
            var errorCodesResponse = await CheckForHMRCErrorCodeAsync(authService, session, httpRequest);
            if (errorCodesResponse != null)
            {
                return errorCodesResponse;
            }

            //No OAuth Code, initiate AuthWithRedirect
            var code = httpRequest.QueryString["code"];
            // With no code in the query, this is the start of a sign-in rather than a callback, so
            // the user is sent to HMRC.
            if (code.IsNullOrEmpty())
            {
                logger.LogTryingToGetAuthorizationCode();
                return await GetAuthorizationCodeAsync(authService, session);
            }

            //Has OAuth Code - Swap Code for Access Token and Load UserInfo
            return await ConvertAuthorizationCodeToAccessToken(authService, session, tokens, httpRequest, code) 
                   ?? await LoginFailedAsync(authService, session, "Unknown");
        }

        /// <summary>
        /// Wraps a single reason as {"error": reason}; a null reason becomes "Unknown".
        /// </summary>
        private async Task<object> LoginFailedAsync(IServiceBase authService, IAuthSession session, string reason, bool startOver = false)
        {
            return await LoginFailedAsync(authService, session, new Dictionary<string, string> { { "error", reason ?? "Unknown" } }, startOver);
        }

        /// <summary>
        /// With startOver the reasons are only logged and sign-in restarts through
        /// AuthenticateAsync. Otherwise the result is a 401, with a JSON body of the reasons when
        /// there are any and no body when the dictionary is empty.
        /// </summary>
        private async Task<object> LoginFailedAsync(IServiceBase authService, IAuthSession session, Dictionary<string, string> reasons, bool startOver = false)
        {
            if (startOver)
            {
                logger.LogLoginFailedStartingOver(reasons.Select(x => $"{x.Key} - {x.Value}").Join(","));
                return await AuthenticateAsync(authService, session, null);
            }

            if (reasons.Any())
            {
                logger.LogHmrcLoginFailed(reasons.Select(x => $"{x.Key} - {x.Value}").Join(","));
                return new HttpResult(reasons, MimeTypes.Json, HttpStatusCode.Unauthorized);
            }

            return new HttpResult(HttpStatusCode.Unauthorized);
        }

        /// <summary>
        /// Returns a bodiless 200; the session was already handled by OnAuthenticatedAsync before
        /// this is used.
        /// </summary>
        private object LoginSuccess(IServiceBase authService)
        {
            logger.LogHmrcLoginSuccessful();
            return new HttpResult(HttpStatusCode.OK);
        }

        /// <summary>
        /// Exchanges an authorization code using the authorization_code grant. The body includes
        /// the same redirect_uri sent in the authorize request.
        /// </summary>
        protected override async Task<string> GetAccessTokenJsonAsync(string code, AuthContext ctx, CancellationToken token = default)
        {
            var args = new OAuth2ExchangeTokenRequest
            {
                code = code,
                client_id = ConsumerKey,
                client_secret = ConsumerSecret,
                redirect_uri = RedirectUrl,
                grant_type = "authorization_code",
            };
            var postBody = args;
            // AccessTokenUrlFilter lets the base provider change the token URL before the POST.
            var json = await AccessTokenUrlFilter(ctx, AccessTokenUrl)
                .HmrcPostJsonToUrlAsync(postBody);

            return json;
        }

        /// <summary>
        /// Uses the refresh_token grant, which sends no code or redirect_uri.
        /// </summary>
        private async Task<string> RefreshAccessTokenJsonAsync(string refreshToken)
        {
            var args = new OAuth2ExchangeTokenRequest
            {
                refresh_token = refreshToken,
                client_id = ConsumerKey,
                client_secret = ConsumerSecret,
                grant_type = "refresh_token",
            };
            var postBody = args;
            // An empty AuthContext is passed because this path has no service or session to hand
            // to the filter.
            var json = await AccessTokenUrlFilter(CreateAuthContext(null, null, null), AccessTokenUrl)
                .HmrcPostJsonToUrlAsync(postBody);

            return json;
        }

        /// <summary>
        /// Returns no extra auth info, in line with LoadUserAuthInfoAsync loading no profile.
        /// </summary>
        protected override Task<Dictionary<string , string>> CreateAuthInfoAsync(string accessToken, CancellationToken token = default)
        {
            return Task.FromResult(new Dictionary<string, string>());
        }

#nullable enable
        private partial class Logger
        {
            /// <summary>
            /// Holds the wrapped logger that the source-generated LoggerMessage method bodies write
            /// to; the partial methods below have no bodies in this file.
            /// </summary>
            private readonly ILogger<HMRCOAuthProvider> _logger;

            public Logger(ILogger<HMRCOAuthProvider> logger)
            {
                _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            }

            [LoggerMessage(Level = LogLevel.Debug, Message = "Setting auth provider url paths, AuthorizeUrl = {AuthorizeUrl} AccessTokenUrl: {AccessTokenUrl}")]
            public partial void LogSettingAuthProvider(string? authorizeUrl, string? accessTokenUrl);

            [LoggerMessage(Level = LogLevel.Debug, Message = "Getting AuthorizationCode from HMRC - saving session with OAuth state")]
            public partial void LogSavingSessionWithOAuthState();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Getting AuthorizationCode from HMRC for scopes: {Scopes} and redirectUrl: {RedirectUrl}")]
            public partial void LogGettingAuthorizationCode(string scopes, string redirectUrl);

            [LoggerMessage(Level = LogLevel.Debug, Message = "Converting authorization code to access token.")]
            public partial void LogConvertingAuthorizationCode();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Validating OAuth state")]
            public partial void LogValidatingOAuthState();

            [LoggerMessage(Level = LogLevel.Warning, Message = "Validation of OAuth state failed reason: InvalidState")]
            public partial void LogOAuthStateValidationFailed();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Removing OAuth state from meta")]
            public partial void LogRemovingOAuthState();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Access token status: {Message}")]
            public partial void LogAccessTokenStatus(string message);

            [LoggerMessage(Level = LogLevel.Debug, Message = "Received a refresh token, expires at {TokenExpireAt}")]
            public partial void LogRefreshTokenExpiry(DateTime tokenExpireAt);

            [LoggerMessage(Level = LogLevel.Warning, Message = "ConvertAuthorizationCodeToAccessToken failed with {ErrorType} error")]
            public partial void LogConvertAuthCodeError(string errorType);

            [LoggerMessage(Level = LogLevel.Debug, Message = "Vrn status: {Message}")]
            public partial void LogVrnStatus(string? message);

            [LoggerMessage(Level = LogLevel.Debug, Message = "Trying AuthenticateWithAccessToken hello request")]
            public partial void LogTryingHelloRequest();

            [LoggerMessage(Level = LogLevel.Debug, Message = "AuthenticateWithAccessToken hello request successful")]
            public partial void LogHelloRequestSuccessful();

            /// <summary>
            /// HmrcHttpException is caught in a catch clause, so it derives from Exception; with no
            /// matching placeholder in the message, the generator logs it as the entry's exception.
            /// </summary>
            [LoggerMessage(Level = LogLevel.Warning, Message = "Failed to AuthenticateWithAccessToken")]
            public partial void LogFailedToAuthenticate(HmrcHttpException hmrcHttpException);

            [LoggerMessage(Level = LogLevel.Debug, Message = "Received parsed error from HMRC: {ErrorType}")]
            public partial void LogParsedError(string? errorType);

            [LoggerMessage(Level = LogLevel.Debug, Message = "The received parsed error was one of the expected ones.")]
            public partial void LogExpectedError();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Retrying using refresh token.")]
            public partial void LogRetryingWithRefreshToken();

            [LoggerMessage(Level = LogLevel.Warning, Message = "The received parsed error was one of the expected ones - aborting retry.")]
            public partial void LogAbortingRetry();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Refresh token trying to refresh access token")]
            public partial void LogRefreshingAccessToken();

            [LoggerMessage(Level = LogLevel.Warning, Message = "Refresh token - failed to obtain access_token")]
            public partial void LogFailedToObtainAccessToken();

            [LoggerMessage(Level = LogLevel.Warning, Message = "Refresh token - failed to refresh.")]
            public partial void LogFailedToRefresh();

            [LoggerMessage(Level = LogLevel.Warning, Message = "Access token invalid and no refresh token to get a new one.")]
            public partial void LogNoValidTokens();

            [LoggerMessage(Level = LogLevel.Warning, Message = "Encountered an unexpected error aborting AuthenticationWithAccessToken")]
            public partial void LogAbortingAuthentication();

            [LoggerMessage(Level = LogLevel.Information, Message = "Failed to AuthenticateWithAccessToken and refresh token, clearing everything and starting over.")]
            public partial void LogClearingAndStartingOver();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Parse error - {Action}")]
            public partial void LogParseErrorAction(string action);

            /// <summary>
            /// Reasons are joined as "key - value" pairs separated by commas before being passed
            /// in.
            /// </summary>
            [LoggerMessage(Level = LogLevel.Warning, Message = "Parse error - refresh token failed with reasons: {Reasons}, startOver: {StartOver}")]
            public partial void LogParseErrorWithReasons(string reasons, bool startOver);

            [LoggerMessage(Level = LogLevel.Warning, Message = "Parse error - refresh token failed with reason: AccessTokenFailed, startOver: {StartOver}")]
            public partial void LogParseErrorAccessTokenFailed(bool startOver);

            [LoggerMessage(Level = LogLevel.Warning, Message = "Parse error - couldn't parse error or it's not token credentials related")]
            public partial void LogParseErrorNotCredentialsRelated();

            [LoggerMessage(Level = LogLevel.Warning, Message = "Parse error failed with expected error {Code}")]
            public partial void LogParseErrorExpected(string code);

            [LoggerMessage(Level = LogLevel.Information, Message = "Errors from CheckHMRCAuthenticationResponse: {Errors}")]
            public partial void LogHmrcAuthErrors(string errors);

            [LoggerMessage(Level = LogLevel.Debug, Message = "No HMRC error codes returned from HMRC.")]
            public partial void LogNoHmrcErrorCodes();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Logging out")]
            public partial void LogLoggingOut();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Logout - saving session")]
            public partial void LogSavingSessionOnLogout();

            [LoggerMessage(Level = LogLevel.Debug, Message = "Logged out")]
            public partial void LogLoggedOut();

            /// <summary>
            /// Logs only whether each token is present, never the token values.
            /// </summary>
            [LoggerMessage(Level = LogLevel.Debug, Message = "Authenticate - Has request accessToken {HasRequestToken} tokens has accessToken {HasTokensAccessToken}")]
            public partial void LogAuthenticateTokenStatus(bool hasRequestToken, bool hasTokensAccessToken);

            [LoggerMessage(Level = LogLevel.Debug, Message = "Authenticate - trying to get authorization code")]
            public partial void LogTryingToGetAuthorizationCode();

            /// <summary>
            /// Logged when LoginFailedAsync restarts AuthenticateAsync instead of returning a 401.
            /// </summary>
            [LoggerMessage(Level = LogLevel.Information, Message = "Login failed - reasons: {Reasons} - Starting HMRC authentication over")]
            public partial void LogLoginFailedStartingOver(string reasons);

            [LoggerMessage(Level = LogLevel.Information, Message = "HMRC login failed with reasons: {Reasons}")]
            public partial void LogHmrcLoginFailed(string reasons);

            [LoggerMessage(Level = LogLevel.Information, Message = "HMRC login was successful")]
            public partial void LogHmrcLoginSuccessful();

        }
    }
}
