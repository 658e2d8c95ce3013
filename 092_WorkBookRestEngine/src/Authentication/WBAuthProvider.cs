/*
 * Session-based sign-in provider that turns sign-in and revalidation outcomes into HTTP results.
 * AuthenticateAsync picks the service to work through and refuses requests during maintenance. It
 * then either signs in with the request's user name and password or, for a session that already
 * passed the first factor, revalidates it. Both paths end in HandleSignInResult, which maps each
 * outcome to a status code, an optional CurrentSessionDto body and marker headers; revalidation
 * outcomes are first translated to the matching sign-in outcome.
 */
using System.Globalization;
using System.Net;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Authentication;

public class WBAuthProvider : AuthProvider
{
    /// <summary>
    /// Throws for a null or empty name. The realm is derived from the name, so basic gives
    /// auth/basic. Sessions are persisted, with an optional expiry.
    /// </summary>
    public WBAuthProvider(string name, TimeSpan? sessionExpiry = null)
    {
        if (string.IsNullOrEmpty(name))
        {
            throw new ArgumentException("'name' cannot be null or empty.", nameof(name));
        }

        Provider = name;
        AuthRealm = $"auth/{name}";
        SessionExpiry = sessionExpiry;
        PersistSession = true;
    }

    public override async Task<object> LogoutAsync(
        IServiceBase service,
        Authenticate request,
        CancellationToken token = new CancellationToken())
    {
        // Signs out through a sign-in manager built for this service and always answers with an
        // empty AuthenticateResponse.
        var usersSession = await ServiceStackSessionHelper.GetOrCreateSessionAsync(service, token);
        var signInManager = new SignInManagerFactory(service).BuildSignInManager();
        await signInManager.SignOut(usersSession);
        return new AuthenticateResponse();
    }

    public override async Task<object> AuthenticateAsync(
        IServiceBase authService,
        IAuthSession session,
        Authenticate request,
        CancellationToken token = new CancellationToken())
    {
        var userSession = session as WorkBookUserSession;

        // A local function, so both ways of obtaining an AuthenticationService share one flow;
        // that service acts as both message provider and database connector below.
        async Task<HttpResult> AuthenticateUsing(WorkBookService workBookService)
        {
            // While maintenance is flagged, every request gets 503 before any credential check.
            if (workBookService.GetSystemVariable<bool>(SystemVariableEnum.MaintenanceInProcess))
            {
                return new HttpResult(HttpStatusCode.ServiceUnavailable, "Service Unavailable");
            }

            // The header is 1 when the SAML handler system variable holds any non-blank text,
            // otherwise 0. It is added on every path past the maintenance check.
            var isSamlEnabled = !string.IsNullOrWhiteSpace(workBookService.GetSystemVariable<string>(SystemVariableEnum.SAMLHandler));
            authService.Request.Response.AddHeader("X-SAML-Support", isSamlEnabled ? "1" : "0");
            // A session without the first factor can only be signed in with both a user name and a
            // password; anything less gets a bare 401.
            if (!userSession.FirstFactorAuthenticated)
            {
                if (request != null && !request.UserName.IsEmpty() && !request.Password.IsEmpty())
                {
                    var (signInResult, signInSession) = await AuthenticateRequest(authService, request);
                    return await HandleSignInResult(signInResult, signInSession, workBookService, workBookService);
                }

                return BuildHttpResult(HttpStatusCode.Unauthorized);
            }

            // The session is signed in, but the request names a different user (compared ignoring
            // case): the session is signed out and 401 returned instead of revalidating. A null
            // request or an empty user name falls through to revalidation.
            if (request?.UserName.IsEmpty() == false && !string.Equals(request.UserName, session.UserName, StringComparison.OrdinalIgnoreCase))
            {
                _ = await LogoutAsync(authService, request);
                return BuildHttpResult(HttpStatusCode.Unauthorized);
            }

            var signInRevalidationResult = await RevalidateSession(authService, userSession);
            return await HandleSignInRevalidationResult(signInRevalidationResult, userSession, workBookService, workBookService);
        }

        // Uses the calling service directly when it is an AuthenticationService. Otherwise it
        // resolves one from the container, attaches the current request and disposes the service
        // when done.
        if (authService is AuthenticationService service)
        {
            return await AuthenticateUsing(service);
        }

        using var svc = HostContext.TryResolve<AuthenticationService>();
        svc.Request = authService.Request;
        return await AuthenticateUsing(svc);
    }

    private async Task<(SignInResult, WorkBookUserSession)> AuthenticateRequest(IServiceBase authService,
        Authenticate request)
    {
        // A provider named in the request takes precedence over this instance's own.
        var authProvider = request.provider ?? this.Provider;
        var signInManagerFactory = new SignInManagerFactory(authService);
        var signInManager = signInManagerFactory.BuildSignInManager();
        var context =
            await signInManagerFactory.BuildSignInContext(authProvider, request.RememberMe.GetValueOrDefault());

        // The delay starts before the password check and is awaited after it. Each attempt
        // therefore takes at least 1500 ms whatever its outcome, so a quick rejection cannot be
        // told apart by response time.
        var constantTime = Task.Delay(TimeSpan.FromMilliseconds(1500));
        var result =
            await signInManager.SignInWithPassword(context, request.UserName, request.Password);
        await constantTime;
        // Returns the session held by the sign-in context, which HandleSignInResult uses to build
        // the response body.
        return (result, context.UserSession);
    }

    private async Task<SignInRevalidationResult> RevalidateSession(IServiceBase authService, WorkBookUserSession session)
    {
        var signInManagerFactory = new SignInManagerFactory(authService);
        var signInManager = signInManagerFactory.BuildSignInManager();
        // Rebuilds the context from the provider and remember-me choice stored in the session, not
        // from request values.
        var context = await signInManagerFactory.BuildSignInContext(session.AuthProvider, session.RememberMe);
        return await signInManager.RevalidateSession(context);
    }

    private static async Task<HttpResult> HandleSignInResult(
        SignInResult result,
        WorkBookUserSession session,
        IMessageProvider messageProvider,
        IDbConnector dbConnector)
    {
        // Only the arms that return a body call this, so no DTO is built for plain failures.
        async Task<CurrentSessionDto> BuildCurrentSessionDto()
        {
            return await CurrentSessionDtoBuilder.BuildCurrentSessionDto(
                HostContext.Resolve<IApplicationSettings>(),
                session,
                dbConnector
            );
        }

        // Example: PasswordChangeRequired for user id 42 yields 401 with the session DTO and the
        // headers PasswordChangeRequired: true and PasswordChangeRequiredResourceId: 42, the id
        // formatted with the invariant culture. Only Success gives 200. LicenseInvalid gives 403
        // with LicenseInvalid: true, and LicenseUnACLed throws instead of returning.
        HttpResult httpResult = result switch
        {
            SignInResult.Success => BuildHttpResult(HttpStatusCode.OK, await BuildCurrentSessionDto()),
            SignInResult.TwoFactorAuthenticationRequired => BuildHttpResult(HttpStatusCode.Unauthorized, null,
                new KeyValuePair<string, string>("Authorization", "twofactor")),
            SignInResult.SetupTwoFactorAuthentication => BuildHttpResult(HttpStatusCode.Unauthorized,
                await BuildCurrentSessionDto(),
                new KeyValuePair<string, string>("SetupTwoFactorAuthentication", "true")),
            SignInResult.PasswordChangeRequired => BuildHttpResult(HttpStatusCode.Unauthorized,
                await BuildCurrentSessionDto(),
                new KeyValuePair<string, string>("PasswordChangeRequired", "true"),
                new KeyValuePair<string, string>("PasswordChangeRequiredResourceId",
                    session.UserId.ToString(CultureInfo.InvariantCulture))),
            default(SignInResult) => BuildHttpResult(HttpStatusCode.Unauthorized),
            SignInResult.AccountDisabled => BuildHttpResult(HttpStatusCode.Unauthorized),
            SignInResult.AccountRequiresUnlocking => BuildHttpResult(HttpStatusCode.Unauthorized),
            SignInResult.PasswordExpired => BuildHttpResult(HttpStatusCode.Unauthorized),
            SignInResult.InvalidCredentials => BuildHttpResult(HttpStatusCode.Unauthorized),
            SignInResult.LicenseInvalid => BuildHttpResult(HttpStatusCode.Forbidden,
                null,
                new KeyValuePair<string, string>("LicenseInvalid", "true")),
            SignInResult.LicenseUnACLed => throw new WorkBookMessageException(
                messageProvider.GetMessage(MessageEnum.NoClientAccessLicense),
                MessageEnum.NoClientAccessLicense)
        };

        return httpResult;
    }

    private static async Task<HttpResult> HandleSignInRevalidationResult(
        SignInRevalidationResult result,
        WorkBookUserSession session,
        IMessageProvider messageProvider,
        IDbConnector dbConnector)
    {
        // Each outcome that SignInResult shares is passed through unchanged; only inactive or
        // timed-out sessions map directly to a 403 with no body.
        HttpResult httpResult = result switch
        {
            SignInRevalidationResult.Success => await HandleSignInResult(SignInResult.Success, session,
                messageProvider, dbConnector),
            SignInRevalidationResult.TwoFactorAuthenticationRequired => await HandleSignInResult(
                SignInResult.TwoFactorAuthenticationRequired, session, messageProvider, dbConnector),
            SignInRevalidationResult.SetupTwoFactorAuthentication => await HandleSignInResult(
                SignInResult.SetupTwoFactorAuthentication, session, messageProvider, dbConnector),
            SignInRevalidationResult.PasswordChangeRequired => await HandleSignInResult(
                SignInResult.PasswordChangeRequired, session, messageProvider, dbConnector),
            SignInRevalidationResult.AccountDisabled => await HandleSignInResult(SignInResult.AccountDisabled, session,
                messageProvider, dbConnector),
            SignInRevalidationResult.AccountRequiresUnlocking =>
                await HandleSignInResult(SignInResult.AccountRequiresUnlocking, session, messageProvider,
                    dbConnector),
            SignInRevalidationResult.PasswordExpired =>
                await HandleSignInResult(SignInResult.PasswordExpired, session, messageProvider, dbConnector),
            SignInRevalidationResult.InvalidCredentials => await HandleSignInResult(SignInResult.InvalidCredentials,
                session, messageProvider, dbConnector),
            SignInRevalidationResult.LicenseInvalid =>
                await HandleSignInResult(SignInResult.LicenseInvalid, session, messageProvider, dbConnector),
            SignInRevalidationResult.LicenseUnACLed => await HandleSignInResult(SignInResult.LicenseUnACLed,
                session, messageProvider, dbConnector),
            SignInRevalidationResult.InactiveSession => BuildHttpResult(HttpStatusCode.Forbidden),
            SignInRevalidationResult.TimedOutSession => BuildHttpResult(HttpStatusCode.Forbidden)
        };

        return httpResult;
    }

    /// <summary>
    /// Headers are set through the indexer, so a repeated key keeps its last value; with no headers
    /// passed, params supplies an empty array.
    /// </summary>
    private static HttpResult BuildHttpResult(
        HttpStatusCode statusCode,
        object responseBody = null,
        params KeyValuePair<string, string>[] headers)
    {
        var httpResult = new HttpResult(responseBody, statusCode);

        if (headers != null)
        {
            foreach (var header in headers)
            {
                httpResult.Headers[header.Key] = header.Value;
            }
        }

        return httpResult;
    }

    /// <summary>
    /// Authorized only for an authenticated WorkBookUserSession. When the request names a user,
    /// that name must match the session's UserAuthName, ignoring case; a null request or an empty
    /// user name skips this check.
    /// </summary>
    public override bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null)
    {
        return session is WorkBookUserSession
               && session.IsAuthenticated
               && ((request?.UserName.IsEmpty() ?? true) || String.Equals(request.UserName, session.UserAuthName, StringComparison.OrdinalIgnoreCase));
    }
}
