/*
 * Selects whether the token request exchanges an authorization code or a refresh token.
 */
namespace WorkBook.StorageProvider.MicrosoftGraph.Auth
{
	public enum MicrosoftOAuthType
	{
		ByAuthenticationCode,
		ByRefreshToken
	}
}
