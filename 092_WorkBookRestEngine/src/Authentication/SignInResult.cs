/*
 * Outcomes of a password sign-in, including follow-up steps such as two-factor authentication or a
 * password change.
 */
namespace WorkBook.RestEngine.Authentication;

public enum SignInResult
{
	Failed,
	Success,
	NotFound,
	InvalidLicense,
	LockedOut,
	UnauthorizedIp,
	NotAllowed,
	TwoFactorRequired,
	TwoFactorSetupRequired,
	PasswordChangeRequired,
	LanguageNotTranslated,
}
