/*
 * Maps the Oauth2UserSettings table: a resource's access token for one provider scope under one
 * settings row, with an active flag and an expiry date.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Settings.DataAccess.Oauth2.Model
{
    [Alias("Oauth2UserSettings")]
    public class Oauth2UserSettingsModel
    {
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        [Required]
        [References(typeof(Oauth2UserModel))]
        public int Oauth2UserId { get; set; }
        [Reference]
        public Oauth2UserModel Oauth2User { get; set; }

        /// <summary>
        /// Matched against the query's UserId in the user-settings handler; no foreign key is
        /// declared here.
        /// </summary>
        [Required]
        public int ResourceId { get; set; }

        [Required]
        public string AccessToken { get; set; }

        public DateTime TokenExpirationDate { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// The column is named Oauth2ProviderScopeId in the table while the property is
        /// ScopeProviderId.
        /// </summary>
        [Required]
        [References(typeof(OAuth2ProviderScope))]
        [Alias("Oauth2ProviderScopeId")]
        public int ScopeProviderId { get; set; }

        [Reference]
        public OAuth2ProviderScope ScopeProvider { get; set; }
        
        /// <summary>
        /// Joined to the settings table and used to reload that row by id.
        /// </summary>
        [Required]
        [References(typeof(Oauth2SettingsModel))]
        public int Oauth2SettingsId { get; set; }

        [Reference]
        public Oauth2SettingsModel Oauth2Settings { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime LastUpdatedDate { get; set; }

        public int CreatedBy { get; set; }

        public int LastUpdatedBy { get; set; }
    }
}
