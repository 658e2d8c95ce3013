/*
 * Declares a GET request hidden from metadata and callable only internally; it takes resource ids
 * and returns a set of ints.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Core;
namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.Internal)]
    public class GetEmptyGSRInternalRequest: IReturn<HashSet<int>>, IGet
    {
        public IEnumerable<int> ResourceIds { get; set; }
    }
}
