/*
 * Stores one application scope record: the provider and resource scope strings, the JSON
 * Parameters, and an Id that WbScope casts to the shared scope type.
 */
using OAuthScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;

namespace WorkBook.Settings.BusinessModel.Oauth2;

public class WorkBookScope
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string ProviderScopes { get; set; }
    public string ResourceScopes { get; set; }
    public string Parameters { get; set; }
    public OAuthScope WbScope => (OAuthScope)Id;
    public int ProviderId { get; set; }
}
