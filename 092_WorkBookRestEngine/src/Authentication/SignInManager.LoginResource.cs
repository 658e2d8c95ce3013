/*
 * Outcome enums for revalidating a session and for SSO sign-in. They reuse names such as
 * NotAllowed and LanguageNotTranslated from SignInResult but are separate types.
 */
namespace WorkBook.RestEngine.Authentication;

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
}

public enum SsoSignInResult
{
	Success,
	NotAllowed,
	NotFound,
	LanguageNotTranslated,
	UnauthorizedIp,
	InvalidLicense,
	DomainLoginMatchesMoreThanOneUser,
	MissingUserLogin
}
