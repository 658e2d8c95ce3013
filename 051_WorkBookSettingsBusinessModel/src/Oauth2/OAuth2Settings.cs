/*
 * Represents one configured OAuth 2.0 application: its client credentials, its provider and the
 * scopes set up for it. OAuthScope names the shared scope type, while unqualified WorkBookScope is
 * this namespace's scope record, which holds the provider scope strings. GetAuthorizeProps
 * combines the application's values with one scope's provider scopes into an AuthorizeProps. It
 * goes through GetScope, which rejects scopes the application lacks.
 */
using WorkBook.Utility.Abstractions.OAuth;
using OAuthScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;

namespace WorkBook.Settings.BusinessModel.Oauth2;

public class OAuth2Settings : IUrlProps
{
    private IReadOnlyCollection<WorkBookScope> _workBookScopes;
    
    public int Id { get; set; }
    public OAuth2ProviderSettings Provider { get; set; }
    public string TenantId { get; set; }
    public string ClientId { get; set; }
    public string ClientSecret { get; set; }
    public bool Visible { get; set; }
    public DateTime CreatedDate { get; set; }
    public DateTime LastUpdatedDate { get; set; }
    public int CreatedBy { get; set; }
    public int LastUpdatedBy { get; set; }

    /// <summary>
    /// The list is rebuilt from the scope records on every read, so the Is* flags and GetScope each
    /// project it anew.
    /// </summary>
    public IReadOnlyCollection<OAuthScope> AvailableScopes => _workBookScopes.Select(x => x.WbScope).ToList();

    public bool IsEmailSend => AvailableScopes.Contains(OAuthScope.Email);

    public bool IsEmailImport => AvailableScopes.Contains(OAuthScope.EmailImport);

    public bool IsCalendar => AvailableScopes.Contains(OAuthScope.Calendar);

    /// <summary>
    /// RedirectUrl and ProviderUrl read through Provider, so Provider must be set before either is
    /// used.
    /// </summary>
    public string RedirectUrl => Provider.RedirectUrl;

    public string ProviderUrl => Provider.EndpointBaseUrl;

    public OAuth2Settings(IReadOnlyCollection<WorkBookScope> workBookScopes)
    {
        _workBookScopes = workBookScopes;
    }
        

    /// <summary>
    /// Throws ArgumentException when no scope record maps to the requested scope. When several
    /// records do, the first one is returned.
    /// </summary>
    public WorkBookScope GetScope(OAuthScope scope)
    {
        if (!AvailableScopes.Contains(scope))
        {
            throw new ArgumentException($"The scope {scope} is not set up with this OAuth 2.0 application.");
        }
        
        return _workBookScopes.First(x => x.WbScope == scope);
    }

    public IAuthorizeProps GetAuthorizeProps(OAuthScope scope)
    {
        return new AuthorizeProps(
            RedirectUrl,
            GetScope(scope).ProviderScopes,
            TenantId,
            ClientId,
            ClientSecret,
            ProviderUrl);
    }
}

internal class AuthorizeProps : IAuthorizeProps, IUrlProps
{
    public AuthorizeProps(string redirectUrl, string providerScopes, string tenantId, string clientId, string clientSecret, string providerUrl)
    {
        RedirectUrl = redirectUrl;
        ProviderScopes = providerScopes;
        TenantId = tenantId;
        ClientId = clientId;
        ClientSecret = clientSecret;
        ProviderUrl = providerUrl;
    }

    public string RedirectUrl { get; private set; }
    public string ProviderScopes { get; private set; }


    public string TenantId { get; private set; }
    public string ClientId { get; private set; }
    public string ClientSecret { get; private set; }
    
    public string ProviderUrl { get; private set; }
}
