/*
 * Outcome of an API key sign-in; every value except Success ends in an Unauthorized error.
 */
namespace WorkBook.RestEngine.Shared.Authentication;

public enum ApiKeySignInResult
{
    Success = 0,
    NotAllowed = 1,
    NotFound = 2,
    ApiKeyCancelled = 3,
    ApiKeyExpired = 4,
}
