namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
    /// <summary>
    /// An OAuth 2.0 provider (the answer of Oauth2ProvidersRequest): 031's Oauth2SettingsService converts 016's provider
    /// rows (OAuth2ProviderModel) into it member by member, so it has their members.
    /// </summary>
    public class Oauth2ProviderSettings
    {
        public int Id { get; set; }
        public string ProviderName { get; set; }
        public string EndpointBaseUrl { get; set; }
        public string RedirectUrl { get; set; }
        public bool Visible { get; set; }
    }
}
