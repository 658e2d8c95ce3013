/*
 * Wraps another ISignInManager so that each password, two-factor, SSO and API key sign-in is
 * recorded after the inner manager decides it. Each of these four methods awaits the inner call,
 * then maps its result to two things: a flag for counting toward IP lockout, and an audit reason.
 * Counted failures go to the IP lockout repository. Audited failures look up the user on a
 * best-effort basis and insert a LoginFailed row. The inner result is returned unchanged, and
 * impersonation, report sign-in, revalidation and sign-out pass straight through.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Configuration;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.RestEngine.Authentication;

public class SignInManagerFailureLogger : ISignInManager
{
    private readonly ISignInManager innerSignInManager;
    private readonly ILoginInfoRepository loginInfoRepository;
    private readonly IApiKeyRepository apiKeyRepository;
    private readonly IUserIpLockOutRepository ipLockOut;
    private readonly IDbConnector dbConnector;
    private readonly IDateTimeProvider dateTimeProvider;
    private readonly IEnvironmentSettings environmentSettings;

    public SignInManagerFailureLogger(ISignInManager signInManager,
            ILoginInfoRepository loginInfoRepository,
            IApiKeyRepository apiKeyRepository,
            IUserIpLockOutRepository ipLockOut,
            IDbConnector dbConnector,
            IDateTimeProvider dateTimeProvider,
            IEnvironmentSettings environmentSettings)
    {
        innerSignInManager = signInManager ?? throw new ArgumentNullException(nameof(signInManager));
        this.loginInfoRepository = loginInfoRepository ?? throw new ArgumentNullException(nameof(loginInfoRepository));
        this.apiKeyRepository = apiKeyRepository ?? throw new ArgumentNullException(nameof(apiKeyRepository));
        this.ipLockOut = ipLockOut ?? throw new ArgumentNullException(nameof(ipLockOut));
        this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
        this.dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
        this.environmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
    }

    /// <summary>
    /// Forwards the inner manager's options; SignInWithSso reads SsoUserName from here to choose
    /// its login lookup.
    /// </summary>
    public SignInOptions Options => innerSignInManager.Options;

    public async Task<SignInResult> SignInWithPassword(SignInContext context, string loginName, string password, bool forceLdap = false)
    {
        var signInResult = await innerSignInManager.SignInWithPassword(context, loginName, password, forceLdap);

        // Successful results and steps needing only user action (two-factor, password change) are
        // neither counted nor audited. License and language problems are audited without lockout,
        // and credential, account and IP failures get both. An enum value with no arm throws
        // SwitchExpressionException, so each new SignInResult value needs an arm here.
        var (registerForLockout, auditMessage) = signInResult switch
        {
            SignInResult.Success => (false, null),
            SignInResult.TwoFactorRequired => (false, null),
            SignInResult.TwoFactorSetupRequired => (false, null),
            SignInResult.PasswordChangeRequired => (false, null),

            SignInResult.InvalidLicense => (false, "Invalid license"),
            SignInResult.LanguageNotTranslated => (false, "User language not translated"),

            SignInResult.Failed => (true, "Incorrect password"),
            SignInResult.LockedOut => (true, "User locked out"),
            SignInResult.NotFound => (true, "User not found"),
            SignInResult.NotAllowed => (true, "User found but not allowed"),
            SignInResult.UnauthorizedIp => (true, "Unauthorized source IP address"),
        };

        if (registerForLockout)
        {
            await RegisterFailureForLockout(context, loginName);
        }

        if (!string.IsNullOrEmpty(auditMessage))
        {
            UserLoginInfo userLoginInfo = null;
            // The lookup only enriches the audit row; any exception leaves userLoginInfo null, and
            // the row is still written, marked as an unknown user.
            try
            {
                userLoginInfo = await loginInfoRepository.GetUserLoginInfo(loginName);
            }
            catch { }
            await RegisterFailureForAudit(context, auditMessage, loginName, userLoginInfo?.LoginResource);
        }

        return signInResult;
    }

    public async Task<TwoFactorSignInResult> SignInWithTwoFactor(SignInContext context, string oneTimeToken)
    {
        // The user name is read from the session before the inner call, so context.UserSession
        // must be non-null. The name itself may be null, which skips lockout below.
        var userLoginResult = context.UserSession.UserName;


        var signInResult = await innerSignInManager.SignInWithTwoFactor(context, oneTimeToken);


        // NotAuthenticated is neither counted nor audited. Configuration and provider mismatches
        // are audited only, while LockedOut and a wrong token are also counted toward lockout.
        var (registerForLockout, auditMessage) = signInResult switch
        {
            TwoFactorSignInResult.Success => (false, null),

            TwoFactorSignInResult.NotAuthenticated => (false, null),

            TwoFactorSignInResult.NotConfigured => (false, "Two-factor authentication is not configured for this user"),
            TwoFactorSignInResult.NotSupportedByAuthProvider => (false, "Two-factor authentication is not support for this authentication method"),

            TwoFactorSignInResult.LockedOut => (true, "User locked out"),
            TwoFactorSignInResult.Failed => (true, "Incorrect two-factor authentication token"),
        };

        if (registerForLockout && userLoginResult != null)
        {
            await RegisterFailureForLockout(context, userLoginResult);
        }

        if (!string.IsNullOrEmpty(auditMessage))
        {
            UserLoginInfo userLoginInfo = null;
            try
            {
                userLoginInfo = await loginInfoRepository.GetUserLoginInfo(userLoginResult);
            }
            catch { }
            await RegisterFailureForAudit(context, auditMessage, userLoginResult, userLoginInfo?.LoginResource);
        }

        return signInResult;
    }

    public async Task<SsoSignInResult> SignInWithSso(SignInContext context, string loginName)
    {
        var realSignInResult = await innerSignInManager.SignInWithSso(context, loginName);

        var (registerForLockout, auditMessage) = realSignInResult switch
        {
            SsoSignInResult.Success => (false, null),

            SsoSignInResult.InvalidLicense => (false, "Invalid license"),
            SsoSignInResult.LanguageNotTranslated => (false, "User language not translated"),
            SsoSignInResult.DomainLoginMatchesMoreThanOneUser => (false, "More than one user's domain login match the received name"),
            SsoSignInResult.MissingUserLogin => (false, "User has no username"),

            SsoSignInResult.NotFound => (true, "User not found"),
            SsoSignInResult.NotAllowed => (true, "User found but not allowed"),
            SsoSignInResult.UnauthorizedIp => (true, "Unauthorized source IP address"),
        };

        if (registerForLockout)
        {
            await RegisterFailureForLockout(context, loginName);
        }

        if (!string.IsNullOrEmpty(auditMessage))
        {
            SsoLoginInfo loginInfo = default;
            try
            {
                // The lookup follows the configured SSO name field. An unset field reaches the
                // default branch, and its exception is swallowed by the catch like any other
                // lookup failure, leaving loginInfo null so the row names an unknown user.
                switch (Options.SsoUserName)
                {
                    case SsoUserNameField.DomainLoginName:
                        loginInfo = await loginInfoRepository.GetSsoLoginInfoFromDomainLogin(loginName);
                        break;
                    case SsoUserNameField.UserLogin:
                        loginInfo = await loginInfoRepository.GetSsoLoginInfoFromUserLogin(loginName);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("ssoUserNameField",
                            "The SSO used name field in not configured yet.");
                }
            }
            catch
            {
                // ignored
            }

            await RegisterFailureForAudit(context, auditMessage, loginName, loginInfo?.LoginResource);
        }

        return realSignInResult;
    }

    /// <summary>
    /// Counts one failed attempt for the login name against the caller's IP address, passing the
    /// request along as well.
    /// </summary>
    private async Task RegisterFailureForLockout(SignInContext context, string loginName)
    {
        await ipLockOut.RegisterFailedLogin(loginName, context.IPAddress, context.Request);
    }

    /// <summary>
    /// Without a resource, the stored name is prefixed: login "jdoe" with no resource becomes
    /// "Unknown user: jdoe", and ResourceId stays null. Machine and OS user names are capped at 128
    /// characters, the user agent at 1000, and the provider name and reason at 255.
    /// </summary>
    private async Task RegisterFailureForAudit(SignInContext context, string reason, string loginName, UserLoginResource userLoginResource)
    {
        string userNameForDbField =
            userLoginResource is null
                ? $"Unknown user: {loginName}"
                : loginName;
        // Names longer than 255 characters keep their first 252 plus "...", giving exactly 255;
        // the "Unknown user: " prefix counts toward this limit.
        userNameForDbField = userNameForDbField?.Length > 255 ? $"{userNameForDbField[..252]}..." : userNameForDbField;

        var failedLoginAttempt = new LoginFailed
        {
            Username = userNameForDbField,
            ResourceId = userLoginResource?.ResourceId,
            Date = dateTimeProvider.UtcNow,
            IPAddress = context.IPAddress.ToString(),
            OSMachineName = environmentSettings.MachineName?.SafeSubstring(0, 128),
            OSUserName = environmentSettings.OSUserName?.SafeSubstring(0, 128),
            BrowserVersion = context.UserAgent?.SafeSubstring(0, 1000),
            AuthProvider = context.AuthProviderName?.SafeSubstring(0, 255),
            Reason = reason?.SafeSubstring(0, 255),
        };

        await dbConnector.Db.InsertAsync(failedLoginAttempt);
    }

    /// <summary>
    /// Impersonation and report sign-in are forwarded with no lockout or audit handling.
    /// </summary>
    public Task<WorkBookUserSession> CreateImpersonatedSession(int resourceId)
    {
        return innerSignInManager.CreateImpersonatedSession(resourceId);
    }

    public Task SignInAsReport(SignInContext context, int? userId)
    {
        return innerSignInManager.SignInAsReport(context, userId);
    }

    public async Task<ApiKeySignInResult> SignInWithApiKey(SignInContext context, string apiKey)
    {
        var signInResult = await innerSignInManager.SignInWithApiKey(context, apiKey);

        // API key failures are audited but never counted toward IP lockout; an unlisted result
        // throws SwitchExpressionException, as in the other switches.
        var auditMessage = signInResult switch
        {
            ApiKeySignInResult.Success => null,

            ApiKeySignInResult.NotAllowed => "User found but not allowed",
            ApiKeySignInResult.NotFound => "API key not found",
            ApiKeySignInResult.ApiKeyCancelled => "API key cancelled",
            ApiKeySignInResult.ApiKeyExpired => "API key expired",
        };

        if (!string.IsNullOrEmpty(auditMessage))
        {
            ApiUserLoginInfo loginInfo = null;
            // NotFound skips the lookup because there is no key row to follow. Otherwise, the
            // key's UserId, when present, leads to the user's API login info, and any exception
            // leaves loginInfo null.
            if (signInResult != ApiKeySignInResult.NotFound)
            {
                try
                {
                    if (await apiKeyRepository.GetApiKey(apiKey) is { } apiKeyData &&
                        apiKeyData.UserId is { } employeeId)
                    {
                        loginInfo = await loginInfoRepository.GetApiUserLoginInfo(employeeId);
                    }
                }
                catch { }
            }

            // With no resolved user, the literal "api key" is passed, and the audit method stores
            // it as "Unknown user: api key" because the resource is null.
            var userName = loginInfo?.LoginResource?.UserLogin ?? "api key";

            await RegisterFailureForAudit(context, auditMessage, userName, loginInfo?.LoginResource);
        }

        return signInResult;
    }

    /// <summary>
    /// Revalidation and sign-out are forwarded unchanged and produce no audit rows.
    /// </summary>
    public Task<SignInRevalidationResult> RevalidateSession(SignInContext context)
    {
        return innerSignInManager.RevalidateSession(context);
    }

    public Task SignOut(WorkBookUserSession session)
    {
        return innerSignInManager.SignOut(session);
    }
}
