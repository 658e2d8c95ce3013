/*
 * Describes an OAuth 2.0 provider. ProviderType casts Id directly, so Id must equal the matching
 * OAuth2Provider value.
 */
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Settings.BusinessModel.Oauth2;

public class OAuth2ProviderSettings
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string EndpointBaseUrl { get; set; }
    public OAuth2Provider ProviderType => (OAuth2Provider)Id;
    public string RedirectUrl { get; set; }
}
