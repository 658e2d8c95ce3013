/*
 * Carries the visible OAuth2 providers found by the providers query handler, exposed read-only.
 */
using System.Collections.Generic;
using WorkBook.Settings.BusinessModel.Oauth2;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauth2ProvidersQueryResult
    {
        public IReadOnlyCollection<OAuth2ProviderSettings> Providers { get; }

        public GetOauth2ProvidersQueryResult(List<OAuth2ProviderSettings> providers)
        {
            // The list is held by reference, not copied, so later changes to it by the caller
            // still show through.
            Providers = providers;
        }
    }
}
