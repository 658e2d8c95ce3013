/*
 * Turns a stored OAuth2 settings row and the full list of provider-scope rows into the business
 * OAuth2Settings object that the query handlers return. The provider-scope list is narrowed to
 * this row's scopes and provider, and each match becomes a WorkBookScope. The provider's redirect
 * URL is then rewritten against the system URL from the injected getter, so every handler that
 * builds settings here gets the same absolute redirect URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Model;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers
{
    public class OAuth2SettingsFactory
    {
        /// <summary>
        /// Invoked on each build rather than once in the constructor, so every call uses whatever
        /// system URL the getter returns at that moment.
        /// </summary>
        private readonly Func<string> _systemUrlGetter;

        public OAuth2SettingsFactory(Func<string> systemUrlGetter)
        {
            _systemUrlGetter = systemUrlGetter;
        }

        public OAuth2Settings BuildSettingsModel(Oauth2SettingsModel settingsModel, List<OAuth2ProviderScope> providerScopes)
        {
            // Needs Scopes and the Provider reference to be loaded. For example, Scopes [1,4]
            // against rows for scopes 1, 2 and 4 under this provider keeps only the rows for 1 and
            // 4.
            var thisProviderWorkbookScopes = providerScopes.Where(y => settingsModel.Scopes.Contains(y.ScopeId) && y.ProviderId == settingsModel.Provider.Id).ToList();

            var settingsProvider = new OAuth2ProviderSettings
            {
                Id = settingsModel.ProviderId,
                Name = settingsModel.Provider.ProviderName,
                EndpointBaseUrl = settingsModel.Provider.EndpointBaseUrl,
                RedirectUrl = settingsModel.Provider.RedirectUrl
            };

            var workBookList = new List<WorkBookScope>(thisProviderWorkbookScopes.Count());

            foreach (var workBookScope in thisProviderWorkbookScopes)
            {
                var workBookScopeToAdd= new WorkBookScope
                {
                    Id=workBookScope.ScopeId,
                    Parameters=workBookScope.Parameters,
                    ResourceScopes=workBookScope.ResourceScopes,
                    ProviderScopes=workBookScope.ProviderScopes,
                    Name=workBookScope.Scope.WorkBookScope
                };

                workBookList.Add(workBookScopeToAdd);
            }

            // Client credentials and audit fields are copied straight from the row; only Provider
            // and the scope list are built above.
            var settingsToReturn= new OAuth2Settings(workBookList)
            {
                CreatedBy = settingsModel.CreatedBy,
                Visible = settingsModel.Visible,
                ClientId = settingsModel.ClientId,
                ClientSecret = settingsModel.ClientSecret,
                CreatedDate = settingsModel.CreatedDate,
                Id = settingsModel.Id,
                LastUpdatedBy = settingsModel.LastUpdatedBy,
                LastUpdatedDate = settingsModel.LastUpdatedDate,
                Provider = settingsProvider,
                TenantId = settingsModel.TenantId
            };

            // Prefixes RedirectUrl in place, so it must run exactly once on each freshly built
            // provider object.
            settingsToReturn.Provider.BuildRedirectUrl(_systemUrlGetter.Invoke());

            return settingsToReturn;
        }
    }
}
