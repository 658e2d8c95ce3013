namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
    /// <summary>
    /// What a front end needs to start the OAuth 2.0 code flow of a scope (the answer of Oauth2InteractiveFlowPropertiesRequest
    /// and ...ByIdRequest): the app's client id, the provider's authorize address, the redirect address, the scopes asked
    /// for, the state that the callback must bring back, and the provider type. Written from 031's Oauth2SettingsService,
    /// which fills it, and 047's calendar import settings, which read it.
    /// </summary>
    public class Oauth2CodeRequestProperties
    {
        public string ClientId { get; set; }
        public string ProviderUrl { get; set; }
        public string RedirectUrl { get; set; }
        public string Scope { get; set; }
        public string State { get; set; }
        public int Provider { get; set; }
    }
}
