/*
 * Settings for a refresh request: shared URL settings, refresh token and scopes.
 */
namespace WorkBook.Utility.Abstractions.OAuth {
	public interface INewTokenProps : IUrlProps {
		string RefreshToken { get; }
		string ProviderScopes { get; }
	}
}
