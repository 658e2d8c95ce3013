/*
 * Decides whether someone may sign in by password, TOTP second factor, SSO login name or API key,
 * revalidates existing sessions on later page loads, and builds impersonated and report sessions.
 * Each entry point runs a fixed chain of checks (lockout, account lookup, inactivity, whether the
 * account may log in, employment end, IP allow list, licence) and returns the first failing
 * result. Only after every check passes is a session created through the session manager, stored
 * on the SignInContext, filled by the session populator and saved. The session manager, login info
 * repository and date time provider are shared across all flows, so "now" always comes from the
 * injected provider.
 */
using System;
using System.Threading.Tasks;
using Castle.Core.Logging;
using Microsoft.Extensions.Logging;
using WorkBook.RestEngine.Shared.Licensing;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Providers;
using ILogger = Microsoft.Extensions.Logging.ILogger;

// ReSharper disable MustUseReturnValue
// The return type usually doesn't matter for the callers of the methods in this class

namespace WorkBook.RestEngine.Shared.Authentication
{
    /// <inheritdoc />
    public class SignInManager : ISignInManager
    {
        /// <summary>
        /// Compared case-insensitively by IsTheSpecialAdminAccount, so "Admin" or "ADMIN" also
        /// match and are excused from the two-factor setup prompt.
        /// </summary>
        public const string AdminLoginName = "admin";

        private readonly IUserSessionManager userSessionManager;
        private readonly ILoginInfoRepository loginInfoRepository;
        private readonly IApiKeyRepository apiKeyRepository;
        private readonly IUserSessionPopulator userSessionPopulator;
        /// <summary>
        /// Asked on every password, SSO and revalidation path whether one more user may log in, and
        /// whether a given account may manage licences.
        /// </summary>
        private readonly ILicenseChecker licenseManager;
        private readonly IPasswordHasher passwordHasher;
        private readonly IUserIpLockOutRepository userIpLockOutRepository;
        /// <summary>
        /// Gives, per account type and IP address, both whether login is allowed and whether
        /// two-factor checks are turned off for that address.
        /// </summary>
        private readonly IIPAllowList ipAllowList;
        /// <summary>
        /// Every time comparison here (expiry, inactivity, last login, TOTP) reads the current UTC
        /// time from this provider.
        /// </summary>
        private readonly IDateTimeProvider dateTimeProvider;
        private readonly ILogger<SignInManager> logger;
        /// <summary>
        /// Only used on the SSO path, to record login names shared by several users.
        /// </summary>
        private readonly ISignInErrorLogger errorLogger;

        /// <summary>
        /// All dependencies and the options are required; passing null for any of them throws
        /// ArgumentNullException naming that parameter.
        /// </summary>
        public SignInManager(
            IUserSessionManager userSessionManager,
            ILoginInfoRepository loginInfoRepository,
            IApiKeyRepository apiKeyRepository,
            IUserSessionPopulator userSessionPopulator,
            ILicenseChecker licenseManager,
            IPasswordHasher passwordHasher,
            IUserIpLockOutRepository userIpLockOutRepository,
            IIPAllowList ipAllowList,
            IDateTimeProvider dateTimeProvider,
            ILogger<SignInManager> logger,
            ISignInErrorLogger errorLogger,
            SignInOptions options)
        {
            this.userSessionManager = userSessionManager ?? throw new ArgumentNullException(nameof(userSessionManager));
            this.loginInfoRepository = loginInfoRepository ?? throw new ArgumentNullException(nameof(loginInfoRepository));
            this.apiKeyRepository = apiKeyRepository ?? throw new ArgumentNullException(nameof(apiKeyRepository));
            this.userSessionPopulator = userSessionPopulator ?? throw new ArgumentNullException(nameof(userSessionPopulator));
            this.licenseManager = licenseManager ?? throw new ArgumentNullException(nameof(licenseManager));
            this.passwordHasher = passwordHasher ?? throw new ArgumentNullException(nameof(passwordHasher));
            this.userIpLockOutRepository = userIpLockOutRepository ?? throw new ArgumentNullException(nameof(userIpLockOutRepository));
            this.ipAllowList = ipAllowList ?? throw new ArgumentNullException(nameof(ipAllowList));
            this.dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.errorLogger = errorLogger ?? throw new ArgumentNullException(nameof(errorLogger));
            Options = options ?? throw new ArgumentNullException(nameof(options));
        }

        /// <summary>
        /// MaxInactiveDays here is never zero or negative, because the SignInOptions setter turns
        /// such values into null, which switches the inactivity check off.
        /// </summary>
        public SignInOptions Options { get; }

        /// <inheritdoc />
        public async Task SignOut(WorkBookUserSession session)
        {
            // A null session is ignored, so signing out twice or without a session is a no-op.
            if (session != null)
            {
                await userSessionManager.CloseSession(session);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure wins; for example, a wrong password
        /// sent from a disallowed IP yields UnauthorizedIp, not Failed, because the allow list is
        /// consulted before the password.
        /// </summary>
        public async Task<SignInResult> SignInWithPassword(SignInContext context, string loginName, string password)
        {
            // The lockout is checked by login name and IP before the account is looked up, so a
            // locked-out pair gets LockedOut even for an unknown login name.
            if (await userIpLockOutRepository.IsLockedOut(loginName, context.IPAddress))
            {
                return SignInResult.LockedOut;
            }

            var userLoginInfo = await loginInfoRepository.GetUserLoginInfo(loginName);
            if (userLoginInfo == null)
            {
                return SignInResult.NotFound;
            }

            // Credentials are passed in, so a recent password change counts as activity even when
            // the last login is older than MaxInactiveDays.
            if (WasInactiveForTooLong(userLoginInfo.LoginResource, userLoginInfo.CredentialsInfo))
            {
                return SignInResult.NotAllowed;
            }
            
            if (!userLoginInfo.LoginResource.CanLogIn())
            {
                return SignInResult.NotAllowed;
            }

            // SSO accounts are refused here before their password is ever compared.
            if (userLoginInfo.CredentialsInfo.UsesSso)
            {
                return SignInResult.SsoRequired;
            }

            if (Options.DisableAccessAfterEndOfEmployment && IsExpiredEmployee(userLoginInfo.LoginResource, userLoginInfo.Employee))
            {
                return SignInResult.NotAllowed;
            }

            // The allow list result is kept and used again later for the two-factor decisions.
            var ipAllowListResult = await ipAllowList.GetFor(userLoginInfo.LoginResource.AccountType, context.IPAddress);
            if (!ipAllowListResult.AllowLogin)
            {
                return SignInResult.UnauthorizedIp;
            }

            // Verify the supplied password
            if (!await CheckPassword(userLoginInfo, password))
            {
                // No session exists yet at this point, so a failed password leaves the context
                // untouched.
                return SignInResult.Failed;
            }

            // Ensure that the system still has a valid license for another user
            if (!await licenseManager.AllowUserLogin())
            {
                // Dynamics CRM habits die hard
                if (await licenseManager.CanManageLicenses(userLoginInfo.LoginResource))
                {
                    // Kick out everyone else so the administrator can log in
                    await userSessionManager.CloseAllSessions();
                }
                else
                {
                    // Bye bye
                    return SignInResult.InvalidLicense;
                }
            }

            // Now onto creating a session
            var userSession = await userSessionManager.CreateSession(userLoginInfo.LoginResource, context);
            // Stored on the context before population because the populator and the two-factor
            // checks read context.UserSession.
            context.UserSession = userSession;

            var now = dateTimeProvider.UtcNow;
            // The resource's last login date is updated as soon as the session exists, even if a
            // later step returns a non-success result.
            await loginInfoRepository.UpdateLastLoginDate(userLoginInfo.LoginResource.ResourceId, now);
            
            // If the user has 2FA enabled, reset the associated information only when
            // the user is not going to have 2FA checked anyway
            var twoFactorRequired = TwoFactorIsRequired(context, ipAllowListResult, userLoginInfo);
            // While a second factor is still pending, the lockout entry is kept;
            // SignInWithTwoFactor clears it only after a valid token.
            if (!twoFactorRequired)
            {
                await userIpLockOutRepository.Clear(loginName, context.IPAddress);
            }

            // Populate the session with user information
            // But don't write it back to the cache since there are some signals below
            try
            {
                // If population throws LanguageNotTranslatedException, neither the save nor the
                // language cookie happens, and the created session is left as it is.
                await userSessionPopulator.PopulatePasswordBasedUserSession(context, userLoginInfo, now);
                await userSessionManager.SaveSession(context.UserSession);
                userSessionManager.SetLanguageCookie(context.UserSession.InterfaceLCID);
            }
            catch (LanguageNotTranslatedException)
            {
                // Bail out because without translation, the session is useless
                return SignInResult.LanguageNotTranslated;
            }

            // Next, see if the password is nearing expiration
            if (userLoginInfo.CredentialsInfo.RequiresPasswordChange(now, Options.MaxPasswordAge))
            {
                // The session has already been saved, so this result asks the client for a new
                // password; it also takes precedence over the two-factor results below.
                return SignInResult.PasswordChangeRequired;
            }

            // After that check whether 2FA is required
            if (twoFactorRequired)
            {
                // The first-factor session is saved again as unauthenticated, so it can't be used
                // until SignInWithTwoFactor sets IsAuthenticated and TwoFactorAuthenticated.
                context.UserSession.IsAuthenticated = false;
                await userSessionManager.SaveSession(context.UserSession);
                return SignInResult.TwoFactorRequired;
            }
            
            // After that check whether 2FA should be set up by the user
            if (TwoFactorSetupIsRequired(ipAllowListResult, userLoginInfo, loginName))
            {
                // Return here, which triggers two-factor setup on the client
                return SignInResult.TwoFactorSetupRequired;
            }

            // Reached only when no password change, second factor or two-factor setup is pending.
            return SignInResult.Success;
        }

        /// <summary>
        /// Second step of a password sign-in; it works on the session already stored in the context
        /// by SignInWithPassword.
        /// </summary>
        public async Task<TwoFactorSignInResult> SignInWithTwoFactor(SignInContext context, string oneTimeToken)
        {
            var userSession = context.UserSession;
            if (!userSession.FirstFactorAuthenticated)
            {
                return TwoFactorSignInResult.NotAuthenticated;
            }

            // Only the "handshake" and "credentials" providers accept a second factor; other
            // sessions get NotSupportedByAuthProvider.
            if (!IsInteractivePasswordBasedProvider(userSession.AuthProvider))
            {
                return TwoFactorSignInResult.NotSupportedByAuthProvider;
            }

            // Check the lockout again now that there has been another attempt
            if (await userIpLockOutRepository.IsLockedOut(userSession.UserName, context.IPAddress))
            {
                // A locked-out user loses the half-authenticated session, and the context receives
                // whatever CloseSession returns.
                context.UserSession = await userSessionManager.CloseSession(context.UserSession);
                return TwoFactorSignInResult.LockedOut;
            }

            var userLoginInfo = await loginInfoRepository.GetUserLoginInfo(userSession.UserId);
            // A user whose resource doesn't require 2FA can't complete this step and gets
            // NotConfigured.
            if (!userLoginInfo.LoginResource.Requires2FA)
            {
                return TwoFactorSignInResult.NotConfigured;
            }

            // The verifier takes the same date time provider, so token validity is judged against
            // the same clock as the rest of the class.
            var totpVerifier = new TotpVerifier(dateTimeProvider);
            var (verified, timestep) = totpVerifier.VerifyOneTimeToken(oneTimeToken, userLoginInfo.LoginResource.TotpSecretKey);
            if (!verified)
            {
                return TwoFactorSignInResult.Failed;
            }

            // The matched time step is checked against those already used, so the same token can't
            // be replayed within its validity window.
            if (!await loginInfoRepository.VerifyTOTPTimeStepNotAlreadyMatched(userSession.UserId, timestep))
            {
                logger.LogWarning("The TOTP token was already used for user {userId}", userSession.UserId);
                return TwoFactorSignInResult.Failed;
            }

            // Clearing the lockout here finishes what SignInWithPassword postponed while the
            // second factor was outstanding.
            await userIpLockOutRepository.Clear(userSession.UserName, context.IPAddress);
            await loginInfoRepository.UpdateLastLoginDate(userLoginInfo.LoginResource.ResourceId, dateTimeProvider.UtcNow);
            userSession.IsAuthenticated = true;
            userSession.TwoFactorAuthenticated = true;
            
            // Both flags are persisted together so later requests see a fully authenticated,
            // two-factor-verified session.
            await userSessionManager.SaveSession(userSession);
            return TwoFactorSignInResult.Success;
        }
        
        /// <summary>
        /// Any ImpersonationFailedException from ImpersonateSession reaches the caller unchanged.
        /// </summary>
        public async Task<WorkBookUserSession> CreateImpersonatedSession(int resourceId)
        {
            var userSession = userSessionManager.CreateTemporarySession();
            return await ImpersonateSession(userSession, resourceId);
        }

        /// <summary>
        /// A temporary session is always set on the context, so the report session exists even
        /// without a user id.
        /// </summary>
        public async Task SignInAsReport(SignInContext context, int? userId)
        {
            var userSession = userSessionManager.CreateTemporarySession();
            context.UserSession = userSession;
            
            if (userId.HasValue)
            {
                // On an impersonation failure the exception is swallowed and the context keeps the
                // temporary session, which is then populated as a report session without a user.
                try
                {
                    context.UserSession = await ImpersonateSession(context.UserSession, userId.Value);
                }
                catch (ImpersonationFailedException)
                {
                    // Can't find the user
                }
            }

            userSessionPopulator.PopulateReportSession(context);

            // Unlike the other saves, this one passes an explicit one-hour time span.
            await userSessionManager.SaveSession(context.UserSession, TimeSpan.FromHours(1));
        }

        /// <summary>
        /// Fills the given session in place and returns that same instance, or throws
        /// ImpersonationFailedException with a reason naming the resource id.
        /// </summary>
        private async Task<WorkBookUserSession> ImpersonateSession(WorkBookUserSession userSession, int resourceId)
        {
            // Now onto the session info
            var impersonationInfo = await loginInfoRepository.GetResourceImpersonationInfo(resourceId);
            if (impersonationInfo == null)
            {
                throw new ImpersonationFailedException($"The resource with id {resourceId} was not found or is inactive.");
            }
            
            if (!impersonationInfo.LoginResource.CanLogIn())
            {
                throw new ImpersonationFailedException($"The resource with id {resourceId} has a resource and user account type " +
                                                       "combination that does not permit logging in.");
            }

            // No credentials are passed, so only the resource's own activity counts, and a recent
            // password change can't excuse inactivity here.
            if (WasInactiveForTooLong(impersonationInfo.LoginResource))
            {
                throw new ImpersonationFailedException($"The resource with id {resourceId} has not logged in for too long.");
            }

            if (Options.DisableAccessAfterEndOfEmployment && IsExpiredEmployee(impersonationInfo.LoginResource, impersonationInfo.Employee))
            {
                throw new ImpersonationFailedException($"The resource with id {resourceId} is not employed anymore.");
            }

            try
            {
                await userSessionPopulator.PopulateImpersonatedSession(userSession, impersonationInfo);
            }
            catch (LanguageNotTranslatedException ex)
            {
                // The message lists the untranslated LCIDs joined by ", ", for example "1031,
                // 1043".
                throw new ImpersonationFailedException("The user's language is not translated: " +  string.Join(", ", ex.Lcids));
            }

            return userSession;
        }

        public async Task<SsoSignInResult> SignInWithSso(SignInContext context, string loginName)
        {
            // First make sure that the sign-in system can find this login name
            SsoLoginInfo ssoLoginInfo;
            try
            {
                // The configured field decides which lookup is used; an unknown SsoUserNameField
                // value throws InvalidOperationException, which is not caught here.
                ssoLoginInfo = Options.SsoUserName switch
                {
                    SsoUserNameField.DomainLoginName => await loginInfoRepository.GetSsoLoginInfoFromDomainLogin(loginName),
                    SsoUserNameField.UserLogin => await loginInfoRepository.GetSsoLoginInfoFromUserLogin(loginName),
                    _ => throw new InvalidOperationException()
                };
            }
            catch (MoreThanOneUserWithDomainLoginException ex)
            {
                // Duplicate domain logins are both logged and recorded through the error logger,
                // and the sign-in is refused instead of picking one of the matches.
                logger.LogWarning("Multiple users are assigned the same domain login name: {employeeNames}",  string.Join(", ", ex.EmployeeNames));
                await errorLogger.LogMultipleUsersWithSameDomainLoginName(ex.EmployeeNames);
                
                return SsoSignInResult.DomainLoginMatchesMoreThanOneUser;
            }

            if (ssoLoginInfo == null)
            {
                return SsoSignInResult.NotFound;
            }
            
            // Can be empty without an integration applied
            if (string.IsNullOrEmpty(ssoLoginInfo.LoginResource.UserLogin))
            {
                // A resource without a user login is rejected before any other check.
                return SsoSignInResult.MissingUserLogin;
            }
            
            if (!ssoLoginInfo.LoginResource.CanLogIn())
            {
                return SsoSignInResult.NotAllowed;
            }

            if (Options.DisableAccessAfterEndOfEmployment)
            {
                if (ssoLoginInfo.Employee.IsExpired(dateTimeProvider))
                {
                    return SsoSignInResult.NotAllowed;
                }
            }

            // Apart from the missing password step, the IP, licence, session and population steps
            // below follow the same order as the password sign-in.
            var ipAllowListResult = await ipAllowList.GetFor(ssoLoginInfo.LoginResource.AccountType, context.IPAddress);
            if (!ipAllowListResult.AllowLogin)
            {
                return SsoSignInResult.UnauthorizedIp;
            }
            
            // Ensure that the system still has a valid license for another user
            if (!await licenseManager.AllowUserLogin())
            {
                // Dynamics CRM habits die hard
                if (await licenseManager.CanManageLicenses(ssoLoginInfo.LoginResource))
                {
                    // Kick out everyone else so the administrator can log in
                    await userSessionManager.CloseAllSessions();
                }
                else
                {
                    // Bye bye
                    return SsoSignInResult.InvalidLicense;
                }
            }
            
            // Now onto creating a session
            var userSession = await userSessionManager.CreateSession(ssoLoginInfo.LoginResource, context);
            context.UserSession = userSession;

            var now = dateTimeProvider.UtcNow;
            await loginInfoRepository.UpdateLastLoginDate(ssoLoginInfo.LoginResource.ResourceId, now);

            try
            {
                await userSessionPopulator.PopulateSsoUserSession(context, ssoLoginInfo, now);
                await userSessionManager.SaveSession(context.UserSession);
                userSessionManager.SetLanguageCookie(context.UserSession.InterfaceLCID);
            }
            catch (LanguageNotTranslatedException)
            {
                // Bail out because without translation, the session is useless
                return SsoSignInResult.LanguageNotTranslated;
            }

            // SSO sign-ins return Success with no password-expiry or two-factor checks.
            return SsoSignInResult.Success;
        }
        
        /// <summary>
        /// API keys sign in as the user that owns the key, after checking the key and then the
        /// account.
        /// </summary>
        public async Task<ApiKeySignInResult> SignInWithApiKey(SignInContext context, string apiKey)
        {
            var wbApiKey = await apiKeyRepository.GetApiKey(apiKey);
            if (wbApiKey == null)
            {
                return ApiKeySignInResult.NotFound;
            }

            if (wbApiKey.CancelledDate.HasValue)
            {
                return ApiKeySignInResult.ApiKeyCancelled;
            }

            var utcNow = dateTimeProvider.UtcNow;
            
            if (wbApiKey.ExpiryDate.HasValue)
            {
                // The comparison is strict, so a key is still accepted at the exact instant of its
                // ExpiryDate and rejected from the next tick on.
                if (utcNow > wbApiKey.ExpiryDate.Value)
                {
                    return ApiKeySignInResult.ApiKeyExpired;
                }
            }
            
            var apiUserLoginInfo = await loginInfoRepository.GetApiUserLoginInfo(wbApiKey.UserId);
            if (apiUserLoginInfo == null)
            {
                // A key whose user can't be loaded reports NotFound, the same as an unknown key.
                return ApiKeySignInResult.NotFound;
            }

            var loginResource = apiUserLoginInfo.LoginResource;
            
            if (!loginResource.ApplicationAccessRoleId.HasValue)
            {
                return ApiKeySignInResult.NotAllowed;
            }

            // Check that the account is (still) an employee account
            if (!loginResource.IsEmployeeWithLoginAccess())
            {
                return ApiKeySignInResult.NotAllowed;
            }

            // With personal keys disabled, only accounts with the API-only role can use a key; any
            // other account gets NotAllowed.
            if (!Options.EnablePersonalApiKeys)
            {
                // Do not return "NotFound" unless we're hiding all personal keys
                if (!loginResource.HasApiOnlyRole)
                {
                    return ApiKeySignInResult.NotAllowed;
                }
            }
            
            if (WasInactiveForTooLong(loginResource))
            {
                return ApiKeySignInResult.NotAllowed;
            }

            if (Options.DisableAccessAfterEndOfEmployment && apiUserLoginInfo.Employee.IsExpired(dateTimeProvider))
            {
                return ApiKeySignInResult.NotAllowed;
            }

            // The account exists, is a correct employee account and uses the correct access role, so sign in as that account
            var userSession = await userSessionManager.CreateSession(loginResource, context);
            context.UserSession = userSession;

            // The same utcNow is written as both the last login date and the key's last usage
            // date.
            await loginInfoRepository.UpdateLastLoginDate(loginResource.ResourceId, utcNow);
            await apiKeyRepository.UpdateLastUsageDate(wbApiKey.Id, utcNow);
            
            // Unlike the other sign-in paths, a LanguageNotTranslatedException from this call is
            // not caught and propagates to the caller.
            await userSessionPopulator.PopulateApiUserSession(context, apiUserLoginInfo, utcNow);

            return ApiKeySignInResult.Success;
        }
        
        /// <summary>
        /// The invariant-culture case-insensitive comparison makes "admin", "Admin" and "ADMIN" all
        /// count as the special account.
        /// </summary>
        private static bool IsTheSpecialAdminAccount(string loginName)
        {
            // If the user name is ADMIN regardless of capitalization, then the two-factor
            // setup check is skipped
            return string.Equals(AdminLoginName, loginName, StringComparison.InvariantCultureIgnoreCase);
        }

        // This checks whether a user was inactive beyond the allowed period for the user.
        private bool WasInactiveForTooLong(UserLoginResource loginResource, UserCredentialsInfo userCredentialsInfo = null, bool useLastLoginOnly = false)
        {
            // With no limit configured, nobody is ever considered inactive.
            if (!Options.MaxInactiveDays.HasValue)
            {
                return false;
            }
            
            if (loginResource.IsExemptFromInactivity())
            {
                return false;
            }

            var now = dateTimeProvider.UtcNow;
            // For example, MaxInactiveDays of 90 gives a 90-day window ending at the current UTC
            // time.
            var timeSpan = TimeSpan.FromDays(Options.MaxInactiveDays.Value);
            
            // This variant is used on session revalidation (repeat visit) because only changing the password counts as providing activity,
            // merely not using the website or just the accompanying portal is not considered activity in this sense
            if (useLastLoginOnly)
            {
                return !loginResource.WasActiveWithin(now, timeSpan);
            }
            
            // In the default variant, an account that was never active is not treated as inactive,
            // so new accounts can make their first login.
            if (loginResource.WasNeverActive() || loginResource.WasActiveWithin(now, timeSpan))
            {
                return false;
            }

            // In case the user did not log in recently, check whether they recently changed their password instead
            if (userCredentialsInfo != null && userCredentialsInfo.HasChangedPasswordWithin(now, timeSpan))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Passes straight through to CheckStoredPassword.
        /// </summary>
        private async Task<bool> CheckPassword(UserLoginInfo userLoginInfo, string password)
        {
            return await CheckStoredPassword(userLoginInfo, password);
        }
        
        private async Task<bool> CheckStoredPassword(UserLoginInfo userLoginInfo, string password)
        {
            var credentialsInfo = userLoginInfo.CredentialsInfo;
            
            // The hasher returns both the verdict and an optional hash that should replace what is
            // stored.
            bool passwordOk;
            HashedPassword hashToStore;
            
            if (credentialsInfo.UsesPlainTextPassword)
            {
                // A hash needs to be recalculated and stored
                (passwordOk, hashToStore) = passwordHasher.VerifyPlainTextPassword(credentialsInfo.PlainTextPassword, password);
            }
            else
            {
                (passwordOk, hashToStore) = passwordHasher.VerifyHashedPassword(credentialsInfo.HashedPassword, password);
            }

            // Store hashed password if needed
            if (hashToStore != null)
            {
                // Whenever the hasher returns a hash, it is written for the resource, whatever the
                // value of passwordOk.
                await loginInfoRepository.UpdateHashedPassword(userLoginInfo.LoginResource.ResourceId, hashToStore);
            }

            return passwordOk;
        }

        /// <inheritdoc />
        public async Task<SignInRevalidationResult> RevalidateSession(SignInContext context)
        {
            // Agent, internal, report and API key sessions are never rechecked and always report
            // Success.
            if (SkipRevalidation(context.AuthProviderName))
            {
                return SignInRevalidationResult.Success;
            }
            
            var now = dateTimeProvider.UtcNow;

            // A session the manager no longer regards as active is closed and reported as
            // LoggedOut before any account lookup.
            if (!await userSessionManager.IsSessionActive(context.UserSession, now))
            {
                await CloseSession();
                return SignInRevalidationResult.LoggedOut;
            }

            var loginName = context.UserSession.UserName;
            var userId = context.UserSession.UserId;
            
            var userLoginInfo = await loginInfoRepository.GetUserLoginInfo(userId);
            if (userLoginInfo == null)
            {
                await CloseSession();
                return SignInRevalidationResult.NotFound;
            }
            
            // Passing true means only the last login date counts, and neither never-active
            // accounts nor recent password changes are excused.
            if (WasInactiveForTooLong(userLoginInfo.LoginResource, null, true))
            {
                await CloseSession();
                return SignInRevalidationResult.NotAllowed;
            }

            if (!userLoginInfo.LoginResource.CanLogIn())
            {
                await CloseSession();
                return SignInRevalidationResult.NotAllowed;
            }
            
            if (Options.DisableAccessAfterEndOfEmployment && IsExpiredEmployee(userLoginInfo.LoginResource, userLoginInfo.Employee))
            {
                await CloseSession();
                return SignInRevalidationResult.NotAllowed;
            }
            
            // Users can possibly get onto the IP allow list between repeat visits
            var ipAllowListResult = await ipAllowList.GetFor(userLoginInfo.LoginResource.AccountType, context.IPAddress);
            if (!ipAllowListResult.AllowLogin)
            {
                await CloseSession();
                return SignInRevalidationResult.UnauthorizedIp;
            }

            // Insane amounts of repeat visits with bad passwords should still trigger the soft lockout
            if (IsInteractivePasswordBasedProvider(context.AuthProviderName))
            {
                if (await userIpLockOutRepository.IsLockedOut(loginName, context.IPAddress))
                {
                    await CloseSession();
                    return SignInRevalidationResult.LockedOut;
                }

                // Password provider implies password-based user so credentials always exist
                bool neverLoggedInBefore = userLoginInfo.LoginResource.WasNeverActive();
                // The delegate runs only when neverLoggedInBefore is false, so LastLoginDate.Value
                // isn't read for a never-active account.
                Lazy<bool> hasChangedPasswordMeanwhile = new(() => userLoginInfo.CredentialsInfo.HasChangedPasswordSince(context.UserSession.LastLoginDate.Value, TimeSpan.FromMilliseconds(10)));
                
                // A password change after this session's last login closes the session, so other
                // sessions of a user who changed the password are signed out on their next page
                // load.
                if (neverLoggedInBefore || hasChangedPasswordMeanwhile.Value)
                {
                    // Since validation occurs only on new page loads rather than every AJAX request,
                    // Just close the session as it is probably better than performing a difference check.
                    await CloseSession();
                    return SignInRevalidationResult.PasswordChanged;
                }
            }

            // Ensure that the system still has a valid license for another user
            if (!await licenseManager.AllowUserLogin())
            {
                // Dynamics CRM habits die hard
                if (await licenseManager.CanManageLicenses(userLoginInfo.LoginResource))
                {
                    // Kick out everyone else so the administrator can log in
                    await userSessionManager.CloseAllSessions();
                }
                else
                {
                    // Bye bye
                    await CloseSession();
                    return SignInRevalidationResult.InvalidLicense;
                }
            }

            // Each successful revalidation moves the last login date forward, which is what the
            // inactivity and password-change checks above compare against.
            await loginInfoRepository.UpdateLastLoginDate(userLoginInfo.LoginResource.ResourceId, now);

            try
            {
                // The session is repopulated and saved on every revalidation, so account changes
                // take effect on the next page load.
                await userSessionPopulator.RepopulateUserSession(context, userLoginInfo, now);
                await userSessionManager.SaveSession(context.UserSession);
                userSessionManager.SetLanguageCookie(context.UserSession.InterfaceLCID);
            }
            catch (LanguageNotTranslatedException)
            {
                // Bail out because without translation, the session is useless
                return SignInRevalidationResult.LanguageNotTranslated;
            }
            
            if (IsInteractivePasswordBasedProvider(context.AuthProviderName))
            {
                // Next, see if the password is nearing expiration
                if (userLoginInfo.CredentialsInfo.RequiresPasswordChange(now, Options.MaxPasswordAge))
                {
                    // Password expiry is checked before the two-factor result, as in
                    // SignInWithPassword.
                    return SignInRevalidationResult.PasswordChangeRequired;
                }

                // After that check whether 2FA is required
                if (TwoFactorIsRequired(context, ipAllowListResult, userLoginInfo))
                {
                    // A session that now needs a second factor, for example after moving to an IP
                    // without the allow-list bypass, is downgraded and saved.
                    context.UserSession.IsAuthenticated = false;
                    await userSessionManager.SaveSession(context.UserSession);
                    return SignInRevalidationResult.TwoFactorRequired;
                }

                // If we were migrating from an unauthenticated session to an authenticated one (for example).
                if (!context.UserSession.IsAuthenticated)
                {
                    // Reached when no second factor is needed, for instance when the request now
                    // comes from an IP whose allow-list entry disables 2FA.
                    context.UserSession.IsAuthenticated = true;
                    await userSessionManager.SaveSession(context.UserSession);
                }
                
                // After that check whether 2FA should be set up by the user
                if (TwoFactorSetupIsRequired(ipAllowListResult, userLoginInfo, loginName))
                {
                    // Return here, which triggers two-factor setup on the client
                    return SignInRevalidationResult.TwoFactorSetupRequired;
                }
            }

            return SignInRevalidationResult.Success;

            // Every failure branch uses this helper so the context always ends up holding the
            // result of closing the session.
            async Task CloseSession()
            {
                context.UserSession = await userSessionManager.CloseSession(context.UserSession);
            }
        }

        /// <summary>
        /// Only resources of type Employee can be expired; a non-employee always returns false.
        /// </summary>
        private bool IsExpiredEmployee(UserLoginResource loginResource, UserEmployee employee)
        {
            var isEmployee = loginResource.ResourceType == ResourceType.Employee;
            var missingEmployee = employee == null;

            // An employee resource with no employee record is treated as expired, so it can't log
            // in while end-of-employment checks are enabled.
            return isEmployee && (missingEmployee || employee.IsExpired(dateTimeProvider));
        }

        private bool TwoFactorSetupIsRequired(IPAllowListResult ipAllowListResult, UserLoginInfo userLoginInfo, string loginName)
        {
            // All conditions must hold: the IP doesn't disable 2FA, the option is on, 2FA isn't
            // already set up, the resource is an employee and the login isn't the admin account.
            return !ipAllowListResult.Disable2FA &&
                   Options.RequireTwoFactorSetupForEmployees &&
                   !userLoginInfo.LoginResource.Requires2FA &&
                   userLoginInfo.LoginResource.ResourceType == ResourceType.Employee &&
                   !IsTheSpecialAdminAccount(loginName);
        }

        /// <summary>
        /// A session that has already passed the second factor is not prompted again, which keeps
        /// revalidation from asking for a token on every page load.
        /// </summary>
        private static bool TwoFactorIsRequired(SignInContext context, IPAllowListResult ipAllowListResult, UserLoginInfo userLoginInfo)
        {
            return !ipAllowListResult.Disable2FA &&
                   userLoginInfo.LoginResource.Requires2FA &&
                   !context.UserSession.TwoFactorAuthenticated;
        }

        private static bool SkipRevalidation(string authProviderName)
        {
            // Matching uses exact, case-sensitive string equality, so for example "Report" would
            // not be skipped.
            return authProviderName
                is "agent"
                or "internalLoginProvider" // This name is historical
                or "report"
                or "apikey";
        }
        
        private static bool IsInteractivePasswordBasedProvider(string authProviderName)
        {
            // These two names also gate the two-factor step, lockout checks and password-change
            // checks during revalidation.
            return authProviderName
                is "handshake"
                or "credentials";
        }
    }
}
