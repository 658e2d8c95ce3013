/*
 * Declares an in-process-only GET request that carries dimension selections as a map from an int
 * key to a list of int values, together with employee ids and an inactive flag, and is answered
 * with a list of ints.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class EmployeeDimensionInternalRequest : IGet, IReturn<List<int>>
    {
        public Dictionary<int, List<int>> EmployeeDimensions { get; set; }
        public List<int> EmployeeIds { get; set; }
        public bool IncludeInactive { get; set; }
    }
}
