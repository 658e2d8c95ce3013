using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    /// <summary>
    /// This request is used to get the group scheduling resource for a given set of employee ids.
    /// The dictionary k,v will have key being employee id and value being the group scheduling resource.
    /// If value is 0, then no group scheduling resource is assigned.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InternalNetworkAccess)]
    public class CapacityPlanResponsibleInternalRequest : IReturn<Dictionary<int, int>>, IGet {

        /// <summary>
        /// The list of resource ids to check.
        /// </summary>
        public List<int> EmployeeIds { get; set; }

    }

}
