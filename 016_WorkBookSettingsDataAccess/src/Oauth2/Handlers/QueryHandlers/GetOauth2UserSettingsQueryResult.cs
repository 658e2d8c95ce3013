/*
 * Holds the user's OAuth2 settings with their built Settings, or null when nothing matched.
 */
using WorkBook.Settings.BusinessModel.Oauth2;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauth2UserSettingsQueryResult
    {
        public OAuth2UserSettings UserSettings { get; }

        public GetOauth2UserSettingsQueryResult(OAuth2UserSettings userSettings)
        {
            UserSettings = userSettings;
        }
    }
}
