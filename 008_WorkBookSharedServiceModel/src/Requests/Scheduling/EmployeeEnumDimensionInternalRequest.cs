/*
 * Declares an in-process-only GET request like the int-keyed dimension request, except that its
 * dimension map is keyed by the ScheduleEmployeeDimensions enum, so callers can only pass keys
 * that the enum defines; it is answered with a list of ints.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class EmployeeEnumDimensionInternalRequest : IGet, IReturn<List<int>>
    {
        public Dictionary<ScheduleEmployeeDimensions, List<int>> EmployeeDimensions { get; set; }
        public List<int> EmployeeIds { get; set; }
        public bool IncludeInactive { get; set; }
    }
}
