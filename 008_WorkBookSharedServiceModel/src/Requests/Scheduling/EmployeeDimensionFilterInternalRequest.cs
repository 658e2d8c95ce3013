/*
 * Declares an in-process-only GET request that carries a dimensions filter as one string, a list
 * of employee ids and an inactive flag, and is answered with a list of ints.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class EmployeeDimensionFilterInternalRequest : IGet, IReturn<List<int>>
    {
        public string EmployeeDimensionsFilter { get; set; }
        public List<int> EmployeeIds { get; set; }
        public bool IncludeInactive { get; set; }
    }
}
