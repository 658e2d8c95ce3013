/*
 * Shared connection settings that each OAuth request-settings interface here extends.
 */
namespace WorkBook.Utility.Abstractions.OAuth {
	public interface IUrlProps {
		string TenantId { get; }
		string ClientId { get; }
		string ClientSecret { get; }
		string ProviderUrl { get; }
	}
}
