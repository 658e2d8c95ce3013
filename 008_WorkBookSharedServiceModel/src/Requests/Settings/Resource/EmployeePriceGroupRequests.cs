/*
 * Request DTOs for employee price groups: one group by route Id, the list of groups, a patch and a
 * deactivation. Groups are deactivated by POST rather than removed by DELETE, and the list takes
 * ShowInactive to include inactive ones.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    [Route("/settings/employee/pricegroup/{Id}", "GET", Summary = "Get a specific pricegroup for employees")]
    public class EmployeePriceGroupRequest : IReturn<EmployeePriceGroup>
    {
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Id of the specific pricegroup")]
        public int Id { get; set; }
    }

    [Route("/settings/employee/pricegroups", "GET", Summary = "Get all price groups for employees")]
    public class EmployeePriceGroupsRequest : IReturn<List<EmployeePriceGroup>>
    {
        /// <summary>
        /// A plain bool, so when the parameter is not sent it is false and inactive groups are not
        /// asked for.
        /// </summary>
        [ApiMember(Name = "ShowInactive", IsRequired = false, ParameterType = "path", Description = "Show inactive greoups")]
        public bool ShowInactive { get; set; }
    }

    [Route("/settings/employee/pricegroups", "PATCH", Summary = "Updates a price group")]
    public class EmployeePriceGroupPatchRequest : IReturn<EmployeePriceGroup>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Deactivation is a POST to a path under the group's {Id}, and the reply is a bool.
    /// </summary>
    [Route("/settings/employee/pricegroup/{Id}/deactivate", "POST", Summary = "Deactivate a price group for employees")]
    public class EmployeePriceGroupDeactivateRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Id of the specific pricegroup")]
        public int Id { get; set; }
    }

}
