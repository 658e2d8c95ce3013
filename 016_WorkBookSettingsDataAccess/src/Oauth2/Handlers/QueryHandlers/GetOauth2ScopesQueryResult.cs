/*
 * Carries the WorkBookScope entries of visible providers found by the scopes query handler.
 */
using System.Collections.Generic;
using WorkBook.Settings.BusinessModel.Oauth2;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers
{
    public class GetOauth2ScopesQueryResult
    {
        public IReadOnlyCollection<WorkBookScope> Scopes { get; }

        public GetOauth2ScopesQueryResult(List<WorkBookScope> scopes)
        {
            // The list is held by reference, not copied, so the caller's list stays the backing
            // store.
            Scopes = scopes;
        }
    }
}
