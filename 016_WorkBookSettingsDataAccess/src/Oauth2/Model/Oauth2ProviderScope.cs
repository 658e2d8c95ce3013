/*
 * OrmLite mapping of the Oauth2ProviderScope table. Each row pairs one provider with one WorkBook
 * scope and holds the required provider and resource scope strings plus optional parameters.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.Oauth2.Model
{
  [Alias("Oauth2ProviderScope")]
  public class OAuth2ProviderScope
  {
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    /// <summary>
    /// ProviderId and ScopeId are the stored foreign keys. The Provider and Scope reference
    /// properties are not columns, and OrmLite fills them only when references are loaded.
    /// </summary>
    [References(typeof(OAuth2ProviderModel))]
    [Required]
    public int ProviderId { get; set; }

    [Reference]
    public OAuth2ProviderModel Provider { get; set; }

    [References(typeof(Oauth2WorkBookScopeModel))]
    [Alias("WorkBookScopeId")]
    [Required]
    public int ScopeId { get; set; }

    [Reference]
    public Oauth2WorkBookScopeModel Scope { get; set; }

    [Required]
    public string ProviderScopes { get; set; }

    [Required]
    public string ResourceScopes { get; set; }

    public string Parameters { get; set; }
  }
}
