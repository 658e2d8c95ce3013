/*
 * Holds the values needed to request a new token with a refresh token: the scopes, tenant, client
 * credentials and provider endpoint. OAuth2UserSettings.GetNewTokenProps fills it from the user's
 * stored refresh token and the application settings.
 */
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Settings.BusinessModel.Oauth2;

public class NewTokenProps : INewTokenProps, IUrlProps
{
    public NewTokenProps(string refreshToken, string providerScopes, string tenantId, string clientId, string clientSecret, string providerUrl)
    {
        RefreshToken = refreshToken;
        ProviderScopes = providerScopes;
        TenantId = tenantId;
        ClientId = clientId;
        ClientSecret = clientSecret;
        ProviderUrl = providerUrl;
    }

    public string RefreshToken { get; set; }

    public string ProviderScopes { get; set; }

    public string TenantId { get; set; }
    public string ClientId { get; set; }
    public string ClientSecret { get; set; }
    public string ProviderUrl { get; set; }
}
