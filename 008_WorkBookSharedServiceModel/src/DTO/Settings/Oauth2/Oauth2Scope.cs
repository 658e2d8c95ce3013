namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
    /// <summary>
    /// A WorkBook scope a provider offers (the answer of Oauth2ScopesRequest), as 031's Oauth2SettingsService fills it.
    /// </summary>
    public class Oauth2Scope
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ProviderId { get; set; }
    }
}
