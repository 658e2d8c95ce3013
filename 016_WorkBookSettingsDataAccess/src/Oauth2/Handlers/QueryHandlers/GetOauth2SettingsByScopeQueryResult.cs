/*
 * Holds the settings found for a scope, or null when no settings row contains it.
 */
using WorkBook.Settings.BusinessModel.Oauth2;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauth2SettingsByScopeQueryResult
    {
        public GetOauth2SettingsByScopeQueryResult(OAuth2Settings settings)
        {
            Settings = settings;
        }

        public OAuth2Settings Settings { get; }
    }
}
