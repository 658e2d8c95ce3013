/*
 * Wraps the list of built OAuth2Settings returned by the all-settings query handler.
 */
using System.Collections.Generic;
using WorkBook.Settings.BusinessModel.Oauth2;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetAllOauth2SettingsQueryResult
    {
        public GetAllOauth2SettingsQueryResult(List<OAuth2Settings> settings)
        {
            Settings = settings;
        }

        /// <summary>
        /// Only the constructor sets it, so the list keeps the reference it was given.
        /// </summary>
        public List<OAuth2Settings> Settings { get; private set; }
    }
}
