/*
 * Carries the OAuth2 values copied from OAuth2RequestOptions as read-only properties, passed to
 * the token adapter and the Graph client. EmptyConnectionSettings leaves every property at its
 * default and serves only as a type marker: GetSmtpMailer checks for it to choose plain SMTP over
 * OAuth2.
 */
using WorkBook.Utility.Abstractions.OAuth;
using WorkBook.Utility.DataAccess;

namespace WorkBook.Utility.Mailing.Sending
{
    internal class ConnectionSettings : INewTokenProps, IUrlProps
    {
        public ConnectionSettings(OAuth2RequestOptions oAuth2RequestOptions)
        {
            RefreshToken = oAuth2RequestOptions.RefreshToken;
            ProviderScopes = oAuth2RequestOptions.ProviderScopes;
            TenantId = oAuth2RequestOptions.TenantId;
            ClientId = oAuth2RequestOptions.ClientId;
            ClientSecret = oAuth2RequestOptions.ClientSecret;
            ProviderUrl = oAuth2RequestOptions.ProviderUrl;
            Provider = oAuth2RequestOptions.Provider;
        }

        /// <summary>
        /// Leaves every property at its default; reachable only from derived types such as
        /// EmptyConnectionSettings.
        /// </summary>
        protected ConnectionSettings() { }
        public string RefreshToken { get; }
        public string ProviderScopes { get; }
        public string TenantId { get; }
        public string ClientId { get; }
        public string ClientSecret { get; }
        public string ProviderUrl { get; }
        public OAuth2Provider Provider { get; }
    }

    internal class EmptyConnectionSettings : ConnectionSettings
    {
        public EmptyConnectionSettings() : base()
        { }
    }
}
