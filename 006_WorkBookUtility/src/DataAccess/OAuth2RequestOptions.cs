using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Utility.DataAccess
{
    /// <summary>
    /// The stored OAuth2 connection that sends e-mail: the provider's settings, the scope strings of
    /// the provider for the scope, and the signed-in account with its refresh token. Written from its
    /// callers (ConnectionSettings, MailingSettingsFactory).
    /// </summary>
    public class OAuth2RequestOptions
    {
        public string AccountName { get; set; }
        public string RefreshToken { get; set; }
        public string ProviderScopes { get; set; }
        public string TenantId { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string ProviderUrl { get; set; }
        public OAuth2Provider Provider { get; set; }
    }
}
