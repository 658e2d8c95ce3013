/*
 * Outcomes of an API key sign-in; WBApiKeyAuthProvider maps each one to a response.
 */
namespace WorkBook.RestEngine.Authentication;

public enum ApiKeySignInResult
{
	Success,
	NotAllowed,
	NotFound,
	ApiKeyCancelled,
	ApiKeyExpired
}
