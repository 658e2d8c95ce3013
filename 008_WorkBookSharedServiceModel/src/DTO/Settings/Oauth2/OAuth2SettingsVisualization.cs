using System;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
    /// <summary>
    /// One OAuth 2.0 app setting as the settings screens show it (the answer of Oauth2AllSettingsRequest, ...PatchRequest,
    /// ...AddRequest): the row of 016's Oauth2SettingsModel with its WorkBook scopes as three flags. Written from 031's
    /// Oauth2SettingsService, which fills it.
    /// </summary>
    public class OAuth2SettingsVisualization
    {
        public int Id { get; set; }
        public int ProviderId { get; set; }
        public string TenantId { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int LastUpdatedBy { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public bool Calendar { get; set; }
        public bool EmailImport { get; set; }
        public bool EmailSend { get; set; }
    }
}
