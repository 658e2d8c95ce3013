/*
 * Carries a list of ids in a POST-typed request that answers with a boolean and is hidden from
 * metadata.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CostingCodeMarkUpdatedRequest : IReturn<bool>, IPost
    {
        public List<int> Ids { get; set; }
    }
}
