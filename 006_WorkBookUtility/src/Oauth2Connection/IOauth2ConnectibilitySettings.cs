/*
 * Supplies the per-tenant values an OAuth2 adapter reads to build endpoint URLs and token
 * requests, including client credentials, the redirect URL, the provider URL pattern and the scope
 * lists.
 */
namespace WorkBook.Utility.Oauth2Connection
{
    public interface IOauth2ConnectibilitySettings
    {
        string TenantId { get; }
        string ClientId { get; }
        string ClientSecret { get; }
        string RedirectUrl { get; }
        string Email { get; }
        string ResourceScopes { get; }
        string ProviderUrl { get; }
        string ProviderScopes { get; }
    }
}
