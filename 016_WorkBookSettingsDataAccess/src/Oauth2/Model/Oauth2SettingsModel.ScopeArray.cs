/*
 * Maps the Oauth2Settings table. It holds one provider's client credentials, its audit fields, and
 * the set of scope ids kept as serialized text.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Settings.DataAccess.Oauth2.Model
{
    [Alias("Oauth2Settings")]
    public class Oauth2SettingsModel
    {
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        public string TenantId { get; set; }

        [Required]
        [References(typeof(OAuth2ProviderModel))]
        public int ProviderId { get; set; }

        /// <summary>
        /// Filled only by the OrmLite load calls, which the factory needs for the provider name and
        /// URLs.
        /// </summary>
        [Reference]
        public OAuth2ProviderModel Provider { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string Scope { get; set; }

        public bool Visible { get; set; }

        public DateTime CreatedDate { get; set; }
        
        public DateTime LastUpdatedDate { get; set; }

        public int CreatedBy { get; set; }

        public int LastUpdatedBy { get; set; }

        /// <summary>
        /// The stored column for Scopes. Reading it serializes the array, and setting it (as
        /// OrmLite does on load) deserializes it back into Scopes.
        /// </summary>
        public string WorkBookScopeIds
        {
            get => JsonSerializationExtensions.Serialize(Scopes);
            // A null column gives a null Scopes array.
            set => Scopes = value?.DeserializeFromString<int[]>();
        }

        /// <summary>
        /// Excluded from the table, so it is persisted only through WorkBookScopeIds.
        /// </summary>
        [Ignore]
        public int[] Scopes { get; set; }
    }
}
