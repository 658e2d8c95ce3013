/*
 * Settings for an authorization-code request: shared URL settings, redirect URL and scopes.
 */
namespace WorkBook.Utility.Abstractions.OAuth {
	public interface IAuthorizeProps : IUrlProps {
		string RedirectUrl { get; }
		string ProviderScopes { get; }
	}
}
