/*
 * Copies the values an OAuth2 token request needs out of an Oauth2UserSetting graph into flat
 * properties that only the constructor sets: refresh token, scopes, tenant and client credentials,
 * provider URL and provider kind. Gmail.GetService builds one and hands it to the provider's
 * client adapter to get a new access token.
 */
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider.DTO
{
    public class ConnectionSettings : INewTokenProps, IUrlProps
    {
        public ConnectionSettings(Oauth2UserSetting settings)
        {

            RefreshToken = settings.Oauth2User.RefreshToken;
            ProviderScopes = settings.Oauth2ProviderScope.ProviderScopes;
            TenantId = settings.Oauth2Setting.TenantId;
            ClientId = settings.Oauth2Setting.ClientId;
            ClientSecret = settings.Oauth2Setting.ClientSecret;
            ProviderUrl = settings.Oauth2Setting.Oauth2Provider.ProviderUrl;
            // Casts the provider record's numeric id to OAuth2Provider; an id with no matching
            // enum member still casts without error.
            Provider = (OAuth2Provider)settings.Oauth2Setting.Oauth2Provider.Id;
        }

        protected ConnectionSettings()
        {
        }

        public string RefreshToken { get; private set; }

        public string ProviderScopes { get; private set; }

        public string TenantId { get; private set; }

        public string ClientId { get; private set; }

        public string ClientSecret { get; private set; }

        public string ProviderUrl { get; private set; }

        public OAuth2Provider Provider { get; private set; }
    }
}
