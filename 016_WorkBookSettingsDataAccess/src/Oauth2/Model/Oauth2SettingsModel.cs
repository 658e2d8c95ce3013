/*
 * OrmLite mapping of the Oauth2Settings table. It holds one provider's client credentials and
 * tenant, audit fields, a visibility flag, and a JSON text column of scope ids that the ignored
 * Scopes property parses.
 */
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Text;

namespace WorkBook.Settings.DataAccess.Oauth2.Model
{
  [Alias("Oauth2Settings")]
  public class Oauth2SettingsModel
  {
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [References(typeof(OAuth2ProviderModel))]
    [Required]
    public int ProviderId { get; set; }

    [Reference]
    public OAuth2ProviderModel Provider { get; set; }

    /// <summary>
    /// JSON text for an object with a scopeIds array, for example {"scopeIds":[2,5]}; OrmLite
    /// stores it as plain text.
    /// </summary>
    public string WorkBookScopeIds { get; set; }

    [Required]
    public string TenantId { get; set; }

    [Required]
    public string ClientId { get; set; }

    [Required]
    public string ClientSecret { get; set; }

    public DateTime CreatedDate { get; set; }
    public DateTime LastUpdatedDate { get; set; }
    public int CreatedBy { get; set; }
    public int LastUpdatedBy { get; set; }
    public bool Visible { get; set; }

    [Ignore]
    public IReadOnlyCollection<int> Scopes
    {
      // The JSON is parsed again on every read and nothing is cached; for {"scopeIds":[2,5]} the
      // result is the list [2, 5].
      get => 
        JsonObject.Parse(this.WorkBookScopeIds)["scopeIds"]
          .FromJson<int[]>()
          .ToList();
    }
  }
}
