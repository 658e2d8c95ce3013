/*
 * Declares one OAuth2 client: it builds token and authorize endpoint URLs from shared settings,
 * and gets tokens by code, by password grant or by refresh token, or user info, each wrapped in a
 * Result.
 */
using System.Threading.Tasks;

namespace WorkBook.Utility.Abstractions.OAuth {
	public interface IOAuth2ClientAdapter {
		string GetTokenEndpointUrl(IUrlProps settings);
		string GetAuthorizeEndpointUrl(IUrlProps settings);

		Task<Result<TokenData>> AuthorizeWithCode(IAuthorizeProps settings, string code);
		Task<Result<TokenData>> AuthorizeWithPasswordCredentialsGrant(IAuthorizeWithPasswordProps settings);
		Task<Result<IUserInfo>> GetUserInfoAsync(IUserInfoProps settings);
		Task<Result<TokenData>> GetNewToken(INewTokenProps settings);
	}
}
