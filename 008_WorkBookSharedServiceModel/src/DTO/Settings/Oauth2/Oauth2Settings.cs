using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
    /// <summary>
    /// An OAuth 2.0 app setting (table Oauth2Settings, as 016's Oauth2SettingsModel maps it, whose column WorkBookScopeIds
    /// holds the setting's scope ids as text).
    /// </summary>
    [Alias("Oauth2Settings")]
    public class Oauth2Settings
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int ProviderId { get; set; }
        [Alias("WorkBookScopeIds")]
        public string WbScopeIds { get; set; }
        // The app's own columns (as 016's Oauth2SettingsModel maps them), which 031's OAuth2 settings service patches and shows.
        public string TenantId { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public int CreatedBy { get; set; }
        public int LastUpdatedBy { get; set; }
    }
}
