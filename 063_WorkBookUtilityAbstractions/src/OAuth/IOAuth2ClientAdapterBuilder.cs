/*
 * Declares a factory that returns an OAuth2 client adapter for a given provider.
 */
namespace WorkBook.Utility.Abstractions.OAuth {
	public interface IOAuth2ClientAdapterBuilder { 
	
		IOAuth2ClientAdapter Build(OAuth2Provider provider);
	}
}
