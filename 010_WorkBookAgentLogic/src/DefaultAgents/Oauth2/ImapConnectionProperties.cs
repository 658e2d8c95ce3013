/*
 * Holds IMAP server settings and OAuth2 client details as get-only values exposed through two
 * token and URL interfaces. The parameterless constructor leaves every property at its default, so
 * HasOauth2Configuration is false. Both full constructors set it to true. The longer constructor
 * chains to the shorter one and then also stores a refresh token. Because there are no setters,
 * values can only be set at construction.
 */
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Agent.Logic.DefaultAgents.Oauth2
{
    public class ImapConnectionProperties : INewTokenProps, IUrlProps
    {
        public ImapConnectionProperties()
        {
        }

        public ImapConnectionProperties(string tenantId, string clientId, string clientSecret, string imapServer, int imapPort,
            string email, string scopes, string redirectUrl, string providerUrl, string providerScopes, OAuth2Provider provider)
        {
            TenantId = tenantId;
            ClientId = clientId;
            ClientSecret = clientSecret;
            ImapServer = imapServer;
            ImapPort = imapPort;
            Email = email;
            // The scopes argument is stored as ResourceScopes, kept apart from providerScopes.
            ResourceScopes = scopes;
            // The flag is set explicitly, so an object built with OAuth2 arguments reports itself
            // configured even when those arguments are null or empty.
            HasOauth2Configuration = true;
            RedirectUrl = redirectUrl;
            ProviderUrl = providerUrl;
            ProviderScopes = providerScopes;
            Provider = provider;
        }
        /// <summary>
        /// Chaining runs the full constructor first, so every value and the flag are set before
        /// RefreshToken.
        /// </summary>
        public ImapConnectionProperties(string tenantId, string clientId, string clientSecret, string imapServer, int imapPort,
            string email, string scopes, string redirectUrl, string providerUrl, string providerScopes, OAuth2Provider provider, string refreshToken)
            : this(tenantId, clientId, clientSecret, imapServer, imapPort, email, scopes, redirectUrl, providerUrl, providerScopes, provider)
        {
            RefreshToken = refreshToken;
        }


        public bool HasOauth2Configuration { get; }
        public string TenantId { get; }
        public string ClientId { get; }
        public string ClientSecret { get; }
        public string ResourceScopes { get; }
        public string Email { get;  }
        public string ImapServer { get; }
        public int ImapPort { get; }
        public string RedirectUrl { get; }
        public string ProviderUrl { get; }
        public string ProviderScopes { get; }
        public OAuth2Provider Provider { get; }
        public string RefreshToken { get; }
    }
}
