/*
 * Declares an in-process-only request that carries an int-keyed map of int lists and is answered
 * with a map of the same shape; it does not mark itself with IGet.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class RemoveDisabledItemsFromDimensionsFilterInternalRequest : IReturn<Dictionary<int, List<int>>>
    {
        public Dictionary<int, List<int>> Data { get; set; }
    }
}
