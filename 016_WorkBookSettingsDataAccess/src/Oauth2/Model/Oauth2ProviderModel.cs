/*
 * OrmLite mapping of the Oauth2Provider table, which holds a provider's name, its base URL (kept
 * in the ProviderUrl column), its redirect URL and a visibility flag.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.Oauth2.Model
{
  [Alias("Oauth2Provider")]
  public class OAuth2ProviderModel
  {
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    public string ProviderName { get; set; }

    [Alias("ProviderUrl")]
    public string EndpointBaseUrl { get; set; }

    public string RedirectUrl { get; set; }

    public bool Visible { get; set; }
  }
}
