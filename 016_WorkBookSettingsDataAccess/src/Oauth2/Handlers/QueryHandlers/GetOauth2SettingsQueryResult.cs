/*
 * Holds the settings built for the requested id by the matching query handler.
 */
using WorkBook.Settings.BusinessModel.Oauth2;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauth2SettingsQueryResult
    {
        public GetOauth2SettingsQueryResult(OAuth2Settings settings)
        {
            Settings = settings;
        }

        public OAuth2Settings Settings { get; }
    }
}
