using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2
{
    /// <summary>
    /// An OAuth 2.0 app setting (table Oauth2Settings, as 016's Oauth2SettingsModel maps it, whose column WorkBookScopeIds
    /// holds the setting's scope ids as text): the members 047's mail import settings filter on.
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
    }
}
