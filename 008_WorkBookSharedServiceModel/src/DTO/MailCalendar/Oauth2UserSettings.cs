/*
 * Links a required resource to an Oauth2User through Oauth2UserId, with a scope provider, a
 * settings id, an active flag and an access token.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    public class Oauth2UserSettings
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int Oauth2UserId { get; set; }
        [Required]
        public int ResourceId { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// This value is stored in the column Oauth2ProviderScopeId.
        /// </summary>
        [Alias("Oauth2ProviderScopeId")]
        public int ScopeProviderId { get; set; }
        public int Oauth2SettingsId { get; set; }
        public string AccessToken { get; set; }
    }
}
