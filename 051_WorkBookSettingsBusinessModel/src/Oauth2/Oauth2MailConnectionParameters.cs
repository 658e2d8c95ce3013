/*
 * Flattens a user's OAuth 2.0 settings and one scope's record into the values for an IMAP mail
 * connection. These are the client credentials, account email, refresh token, provider endpoints
 * and scope strings. The constructor throws through GetScope when the scope is not configured for
 * the application.
 */
using ServiceStack.Text;
using WorkBook.Utility.Abstractions.OAuth;
using OAuthScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;

namespace WorkBook.Settings.BusinessModel.Oauth2;

public class Oauth2MailConnectionParameters
{
    public Oauth2MailConnectionParameters(OAuth2UserSettings userSettings, OAuthScope scope)
    {
        ClientId = userSettings.Settings.ClientId;
        ClientSecret = userSettings.Settings.ClientSecret;
        Email = userSettings.Oauth2User.AccountEmail;

        var wbScope = userSettings.Settings.GetScope(scope);
        // The scope's Parameters text is parsed as a JSON object and must supply the ImapPort and
        // ImapUrl keys for the connection's port and host address.
        var param = JsonObject.Parse(wbScope.Parameters);
        Port = param.Get<int>("ImapPort");
        ImapUrl = param.Get<string>("ImapUrl");
        // Uses the same Id cast as OAuth2ProviderSettings.ProviderType.
        Provider = (OAuth2Provider)userSettings.Settings.Provider.Id;
        ProviderScopes = wbScope.ProviderScopes;
        TenantId = userSettings.Settings.TenantId;
        RedirectUrl = userSettings.Settings.Provider.RedirectUrl;
        ResourceScopes = wbScope.ResourceScopes;
        ProviderUrl = userSettings.Settings.Provider.EndpointBaseUrl;
        RefreshToken = userSettings.Oauth2User.RefreshToken;
    }

    public string TenantId { get; }


    public string ClientId { get; }
    public string ClientSecret { get; }
    public string Email { get; }


    public string ImapUrl { get; }

    public int Port { get; }
    public OAuth2Provider Provider { get; }
    public string ProviderScopes { get; }
    public string ResourceScopes { get; }
    public string ProviderUrl { get; }
    public string RedirectUrl { get; }
    public string RefreshToken { get; set; }

    private class MailParameters
    {
        public int ImapPort { get; set; }
        public string ImapUrl { get; set; }
    }
}
