using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    /// <summary>
    /// This request is used to update scheduling employee for capacity plan.
    /// It should be used when the GSR changes employee to new resource id.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InternalNetworkAccess)]
    public class CapacityPlanUpdateSchedulingEmployeesInternalRequest : IReturn<bool>, IPost {

        /// <summary>
        /// The relevant periods for old GSR employee.
        /// </summary>
        public List<(int resourceId, DateTime? startDate, DateTime? endDate)> RelevantPeriods { get; set; }

        /// <summary>
        /// The dictionary that defines which old employee id translates to which new employee.
        /// Example: <old_resourceid, new_resourceid>
        /// </summary>
        public Dictionary<int, int> EmployeeToGSRDictionary { get; set; }
    }

}
