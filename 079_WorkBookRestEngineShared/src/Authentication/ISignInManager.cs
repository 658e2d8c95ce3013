using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Authentication
{
    /// <summary>
    /// Each sign-in path returns its own result enum, so a value added to one does not carry over
    /// to the others.
    /// </summary>
    public enum SignInResult
    {
        Failed,
        Success,
        NotFound,
        InvalidLicense,
        LockedOut,
        UnauthorizedIp,
        NotAllowed,
        /// <summary>
        /// TwoFactorRequired and TwoFactorSetupRequired are follow-up steps, not failures; the
        /// client carries on through SignInWithTwoFactor.
        /// </summary>
        TwoFactorRequired,
        TwoFactorSetupRequired,
        PasswordChangeRequired,
        LanguageNotTranslated,
        SsoRequired,
        // Names the newer sign-in callers (092 WBAuthProvider) switch on. The ones that say what a value above says
        // are that value (the manager returns it under the first name, the provider reads it under the second);
        // PasswordExpired and LicenseUnACLed have values of their own.
        TwoFactorAuthenticationRequired = TwoFactorRequired,
        SetupTwoFactorAuthentication = TwoFactorSetupRequired,
        AccountDisabled = NotAllowed,
        AccountRequiresUnlocking = LockedOut,
        PasswordExpired = SsoRequired + 1,
        InvalidCredentials = NotFound,
        LicenseInvalid = InvalidLicense,
        LicenseUnACLed = SsoRequired + 2
    }

    public enum TwoFactorSignInResult
    {
        Failed,
        Success,
        NotAuthenticated,
        NotConfigured,
        NotSupportedByAuthProvider,
        LockedOut,
        // Names 092 AuthenticationService switches on; values of their own.
        InvalidToken,
        Unauthorized,
        TwoFactorNotEnabled,
        TwoFactorNotSupported
    }

    public enum SsoSignInResult
    {
        Success,
        NotAllowed,
        NotFound,
        LanguageNotTranslated,
        UnauthorizedIp,
        InvalidLicense,
        /// <summary>
        /// An SSO domain login matching more than one user is a failure case of its own, not a pick
        /// of one of them.
        /// </summary>
        DomainLoginMatchesMoreThanOneUser,
        MissingUserLogin,
        // The SAML provider (043) reads the results under other names; its messages show which value each is (the
        // manager returns them under the names above). LicenseExceeded and MustWaitForDeletionToProcess match none.
        InvalidUsername = NotFound,
        PasswordExpired = MissingUserLogin,
        UserAlreadyLoggedIn = DomainLoginMatchesMoreThanOneUser,
        LicenseExpired = InvalidLicense,
        AccountLocked = NotAllowed,
        LicenseExceeded = MissingUserLogin + 1,
        MustWaitForDeletionToProcess = MissingUserLogin + 2
    }

    /// <summary>
    /// Revalidation reports why an existing session is no longer good, including LoggedOut and
    /// PasswordChanged, which a fresh sign-in never returns.
    /// </summary>
    public enum SignInRevalidationResult
    {
        Success,
        LoggedOut,
        PasswordChanged,
        NotFound,
        LockedOut,
        UnauthorizedIp,
        NotAllowed,
        InvalidLicense,
        TwoFactorRequired,
        TwoFactorSetupRequired,
        PasswordChangeRequired,
        LanguageNotTranslated,
        // Names 092 WBAuthProvider switches on. Those that say what a value above says are that value; the
        // others have values of their own.
        TwoFactorAuthenticationRequired = TwoFactorRequired,
        SetupTwoFactorAuthentication = TwoFactorSetupRequired,
        AccountDisabled = NotAllowed,
        AccountRequiresUnlocking = LockedOut,
        PasswordExpired = LanguageNotTranslated + 1,
        InvalidCredentials = NotFound,
        LicenseInvalid = InvalidLicense,
        LicenseUnACLed = LanguageNotTranslated + 2,
        InactiveSession = LanguageNotTranslated + 3,
        TimedOutSession = LanguageNotTranslated + 4,
    }

    public interface ISignInManager
    {
        SignInOptions Options { get; }

        Task SignOut(WorkBookUserSession session);

        Task<WorkBookUserSession> CreateImpersonatedSession(int resourceId);

        Task<SignInResult> SignInWithPassword(SignInContext context, string loginName, string password);

        /// <summary>
        /// Finishes a sign-in whose password step returned TwoFactorRequired.
        /// </summary>
        Task<TwoFactorSignInResult> SignInWithTwoFactor(SignInContext context, string oneTimeToken);

        Task<SsoSignInResult> SignInWithSso(SignInContext context, string loginName);

        /// <summary>
        /// The user id is optional, so a report session can be started without a particular user.
        /// </summary>
        Task SignInAsReport(SignInContext context, int? userId);

        Task<ApiKeySignInResult> SignInWithApiKey(SignInContext context, string apiKey);

        Task<SignInRevalidationResult> RevalidateSession(SignInContext context);
    }
}
