using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    /// <summary>
    /// PATCH carries no id in the route or as a named property, so the row to update must be
    /// identified inside the Patch dictionary.
    /// </summary>
    [Route("/settings/employee/priceshour", "PATCH", Summary = "Updates an employees price per hour")]
    public class EmployeePriceHourPatchRequest : IReturn<EmployeeHoursPrice>
    {
        /// <summary>
        /// Field name to new value, both as strings; the service parses each value into the field's
        /// type.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// The id of the row to change, as the Patch dictionary carries it.
        /// </summary>
        public int Id => Patch != null && Patch.TryGetValue("Id", out var id) ? int.Parse(id) : 0;
    }
}
