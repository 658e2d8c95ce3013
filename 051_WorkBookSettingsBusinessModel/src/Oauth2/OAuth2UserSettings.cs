/*
 * Links a resource's OAuth 2.0 user account, which holds the refresh token, to the application
 * settings it was authorized against. GetNewTokenProps needs both Oauth2User and Settings to be
 * set. It throws through Settings.GetScope when the scope is not configured for the application.
 */
using WorkBook.Settings.BusinessModel.Oauth2Settings;
using WorkBook.Utility.Abstractions.OAuth;
using OAuthScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;

namespace WorkBook.Settings.BusinessModel.Oauth2;

public class OAuth2UserSettings
{
    public int Id { get; set; }
    public int ResourceId { get; set; }
    public string AccessToken { get; set; }
    public OAuth2User Oauth2User { get; set; }
    public DateTime LastUpdatedDate { get; set; }
    public bool Active { get; set; }
    public OAuth2Settings Settings { get; set; }
    public string ClientId => Settings.ClientId;
    public string ClientSecret => Settings.ClientSecret;

    public INewTokenProps GetNewTokenProps(OAuthScope scope)
    {
        return new NewTokenProps(Oauth2User.RefreshToken,
                                 Settings.GetScope(scope).ProviderScopes,
                                 Settings.TenantId,
                                 Settings.ClientId, Settings.ClientSecret, 
                                 Settings.ProviderUrl);
    }
}
