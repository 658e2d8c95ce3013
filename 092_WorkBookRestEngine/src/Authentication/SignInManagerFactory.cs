/*
 * Builds a fully wired sign-in manager and a per-request sign-in context from the current
 * ServiceStack service. BuildSignInManager creates its collaborators around the one database
 * connection owned by the service, so every repository shares it. It reads system variables once,
 * at build time, and returns the manager wrapped in SignInManagerFailureLogger so that failed
 * attempts are recorded. BuildSignInContext collects the caller's IP address, user agent, session
 * and environment for a single sign-in call.
 */
using System.Data;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Cache;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.Db;
using WorkBook.RestEngine.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.RestEngine.Authentication;

public class SignInManagerFactory : ISignInManagerFactory
{
    private readonly IServiceBase service;

    /// <summary>
    /// Read only inside BuildSignInManager, so it must be set before that call; when true, every
    /// login passes the license check and license management is refused.
    /// </summary>
    public bool SkipLicenseChecks { get; set; }

    public SignInManagerFactory(IServiceBase service)
    {
        this.service = service ?? throw new ArgumentNullException(nameof(service));
    }

    /// <summary>
    /// Builds a new object graph on each call. Its options are snapshots of system variables taken
    /// at this moment, so a later change to a variable only affects managers built afterwards.
    /// </summary>
    public ISignInManager BuildSignInManager()
    {
        var cacheClientAdvanced = HostContext.Container.ResolveNamed<ICacheClient>("AccessCache");
        var dateTimeProvider = service.Resolve<IDateTimeProvider>();
        // Requires the service to be a ServiceStack Service; any other IServiceBase throws
        // InvalidCastException here. This one connection also backs LDAP error logging.
        var dbConnection = ((Service)service).Db;
        var dbConnector = new DbConnector(dbConnection);
        var dbFactory = new DbTransactionCreator(dbConnector);

        // The database-backed configuration accessor is passed through ApplyTo on the cache client
        // registered as AccessCache, and the getter then uses it for every system variable read
        // below.
        var dbConfigurationGetter = new ConfigurationFromDbGetter(
            cacheClientAdvanced.ApplyTo<IConfigurationDbAccessor>(new ConfigurationDbAccessor(dbConnector)));

        var loginInfoRepository = new LoginInfoRepository(dbConnector, dbFactory);

        var apiKeyRepository = new ApiKeyRepository(dbConnector, dateTimeProvider);

        var ipLockOut = UserIpLockOutRepository.Create(dbConnector, dbConfigurationGetter, dateTimeProvider);

        var workBookService = ResolveAnyWorkBookService(service);

        var applicationSettings = service.Resolve<IApplicationSettings>();

        var environmentSettings = service.Resolve<IEnvironmentSettings>();

        // Each delegate captures the service, so session creation, saving, logout and cookie
        // writes act on the service's request at the time the manager invokes them.
        var userSessionManager = new UserSessionManager(dbConnector, workBookService,
            dateTimeProvider,
            () => ServiceStackSessionHelper.CreateTemporarySession(service),
            () => ServiceStackSessionHelper.GetOrCreateSessionAsync(service),
            (session, maxAge) => ServiceStackSessionHelper.SaveSessionAsync(service, session, maxSessionLength: maxAge),
            () => ServiceStackSessionHelper.LogoutAsync(service),
            (name, value) => ServiceStackSessionHelper.SetSessionCookie(service.Request.Response,
                name, value));

        var addtional = new UserSessionPopulator(dbConnector,
            service.Resolve<IDbEnvironment>(),
            environmentSettings,
            new UserSessionPopulatorOptions
            {
                BetaEnabled = dbConfigurationGetter.GetSystemVariable<bool>(SystemVariableEnum.EnableWorkBookBetaPortal)
            });

        ILicenseChecker licenseChecker;

        if (!SkipLicenseChecks)
        {
            licenseChecker = new LicenseChecker(workBookService, workBookService, workBookService);
        }
        else
        {
            licenseChecker = new NullLicenseChecker();
        }

        var passwordHasher = PasswordHasher.Create(applicationSettings);

        var ldapAuthenticatorOptions = new LdapAuthenticatorOptions
        {
            LogError = MakeLdapErrorLogger(dbConnection, dateTimeProvider),
            AllowLdapAuthentication = dbConfigurationGetter.GetSystemVariable<int>(SystemVariableEnum.LdapUseLdapAtLogin) == 1,
            ServerName = dbConfigurationGetter.GetSystemVariable<string>(SystemVariableEnum.LdapServerName),
            UsernameSuffix = dbConfigurationGetter.GetSystemVariable<string>(SystemVariableEnum.LdapLoginNameSuffix)
        };

        var ldapAuthenticator = new LdapAuthenticator(ldapAuthenticatorOptions);

        ISignInManager signInManager = new SignInManager(userSessionManager, loginInfoRepository, apiKeyRepository, addtional,
            licenseChecker, passwordHasher, ldapAuthenticator, ipLockOut, new IPAllowList(dbConnector),
            dateTimeProvider, LoggerFactoryExtensions.CreateLogger<SignInManager>(service.Resolve<ILoggerFactory>()),
            new SignInErrorLogger(dbConnector, workBookService, applicationSettings),
            new SignInOptions
            {
                DisableAccessAfterEndOfEmployment = dbConfigurationGetter.GetSystemVariable<bool>(SystemVariableEnum.UserSearchDisableAccessAfterEndOfEmployment),
                EnablePersonalApiKeys = dbConfigurationGetter.GetSystemVariable<bool>(SystemVariableEnum.EnablePersonalApiKeys),
                MaxInactiveDays = dbConfigurationGetter.GetSystemVariable<int>(SystemVariableEnum.AuthenticationMaxInactiveDaysBeforeLockingUser),
                MaxPasswordAge = AuthenticationService.GetMaxPasswordAgeSetting(dbConfigurationGetter),
                RequireTwoFactorSetupForEmployees = dbConfigurationGetter.GetSystemVariable<bool>(SystemVariableEnum.TwoFactorRequireForEmployees),
                SsoUserName = dbConfigurationGetter.GetSystemVariable<bool>(SystemVariableEnum.SsoUserName) ? SsoUserNameField.UserLogin : SsoUserNameField.DomainLoginName
            });

        // The wrapper shares the same login info repository, API key repository and IP lockout
        // instances as the inner manager, so its audit lookups and lockout counts use the same
        // connection.
        return new SignInManagerFailureLogger(signInManager, loginInfoRepository, apiKeyRepository, ipLockOut, dbConnector, dateTimeProvider, environmentSettings);
    }

    /// <summary>
    /// Throws ArgumentException for a null, empty or whitespace provider name. The session is cast
    /// with as, so it is null when the stored session is not a WorkBookUserSession.
    /// </summary>
    public async Task<SignInContext> BuildSignInContext(string authProviderName, bool rememberMe = false)
    {
        if (string.IsNullOrWhiteSpace(authProviderName)) throw new ArgumentException($"'{nameof(authProviderName)}' cannot be null or whitespace.", nameof(authProviderName));

        var applicationSettings = service.Resolve<IApplicationSettings>();

        var useXForwardForConfigValue = UseXForwardedFor(applicationSettings);

        return new SignInContext
        {
            AuthProviderName = authProviderName,
            RememberMe = rememberMe,
            DatabaseEnvironment = service.Resolve<IDbEnvironment>(),
            EnvironmentSettings = service.Resolve<IEnvironmentSettings>(),
            IPAddress = IPAddressHelper.GetIPAddress(service.Request, useXForwardForConfigValue),
            Request = service.Request,
            UserSession = await service.GetSessionAsync() as WorkBookUserSession,
            UserAgent = service.Request.UserAgent,
        };
    }

    /// <summary>
    /// Resolves nothing from the container: it returns a new EmptyWorkBookService that carries only
    /// the given service's request.
    /// </summary>
    private static PelreTiaService ResolveAnyWorkBookService(IServiceBase authService)
    {
        return new EmptyWorkBookService { Request = authService.Request };
    }

    /// <summary>
    /// Adapts the single connection to IDbConnector. Db and PrimaryDb return it, and SecondaryDb
    /// throws NotSupportedException. Dispose does nothing, so the connection's lifetime stays with
    /// the owning service.
    /// </summary>
    private sealed class DbConnector : IDbConnector
    {
        private readonly IDbConnection dbConnection;

        public DbConnector(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection;
        }

        public IDbConnection Db => PrimaryDb;

        public IDbConnection SecondaryDb => throw new NotSupportedException();

        public IDbConnection PrimaryDb => dbConnection;

        /// <summary>
        /// Casts the connection to OrmLiteConnection and unwraps its current transaction. A
        /// transaction with a non-null connection counts as active.
        /// </summary>
        public bool IsInTransaction => WorkBook.Shared.DataAccess.Helpers.WBTransaction.UnwrapTransaction(((OrmLiteConnection)dbConnection).Transaction)?.Connection != null;

        public Task<TResult> CreateTransactionAsync<TResult>(Func<Task<TResult>> action) => WorkBook.Shared.DataAccess.Helpers.WBTransaction.CreateTransactionAsync(dbConnection, action);

        /// <summary>
        /// Inside an active transaction, the action is wrapped in an unstarted Task and queued to
        /// run in the background after that transaction commits. Otherwise it runs synchronously
        /// before this method returns.
        /// </summary>
        public void ExecuteNowOrAfterTransactionCommits(Action action)
        {
            if (IsInTransaction)
            {
                WorkBook.Shared.DataAccess.Helpers.TransactionQueue.ExecuteInBackgroundAfterCommit(new Task(action), ((OrmLiteConnection)dbConnection).Transaction);
                return;
            }

            action();
        }
        public void Dispose()
        {
        }
    }

    private sealed class NullLicenseChecker : ILicenseChecker
    {
        public Task<bool> AllowUserLogin()
        {
            return Task.FromResult(true);
        }

        public Task<bool> CanManageLicenses(UserLoginResource resource)
        {
            return Task.FromResult(false);
        }
    }

    private sealed class EmptyWorkBookService : WorkBookService
    {

    }

    /// <summary>
    /// Returns an async delegate that inserts one LdapExceptionLog row per LDAP error through the
    /// shared connection, stamped with the provider's UTC time. The message is cut to 1000
    /// characters and the username suffix to 255.
    /// </summary>
    private static LdapAuthenticatorOptions.LogLdapError MakeLdapErrorLogger(IDbConnection dbConnection, IDateTimeProvider dateTimeProvider)
    {
        return async (options, resourceId, ldapLoginName, message) =>
        {
            var log = new AuthenticationService.LdapExceptionLog
            {
                Date = dateTimeProvider.UtcNow,
                ResourceId = resourceId,
                Text = message.SafeSubstring(0, 1000),
                UserName = ldapLoginName,
                Sufix = options.UsernameSuffix.SafeSubstring(0, 255)
            };

            await dbConnection.InsertAsync(log);
        };
    }

    /// <summary>
    /// True only when the UseForwardFor setting exists, is non-empty, parses as a bool and is true.
    /// For example, "True" gives true, while "yes", "1" or a missing key gives false.
    /// </summary>
    private static bool UseXForwardedFor(IApplicationSettings applicationSettings)
    {
        return applicationSettings.TryGet("UseForwardFor", out var usexForwardedForConfigString) &&
               !string.IsNullOrEmpty(usexForwardedForConfigString) &&
               bool.TryParse(usexForwardedForConfigString, out bool useXForwardedForConfigValue) && useXForwardedForConfigValue;
    }
}
