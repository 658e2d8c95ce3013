/*
 * Declares an in-process-only request that carries a string-keyed map of int lists plus a list of
 * extra strings, and is answered with a string-keyed map of the same shape as Data.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class RemoveDisabledItemsFromFilterInternalRequest : IReturn<Dictionary<string, List<int>>>
    {
        public Dictionary<string, List<int>> Data { get; set; }
        public List<string> AdditionalResourceStrings { get; set; }
    }
}
