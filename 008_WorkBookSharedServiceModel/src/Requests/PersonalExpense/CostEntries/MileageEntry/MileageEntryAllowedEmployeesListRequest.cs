/*
 * GET request that returns only resource ids, as a list of ints, for the mileage module,
 * optionally filtered on the Active flag.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    [Route("/personalexpense/mileage/allowed/employees", "GET", Summary = "Get a list of resource ids that the current user are allowed to see in the mileage time entry module.")]
    public class MileageEntryAllowedEmployeesListRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Nullable, so an omitted filter stays null rather than becoming false.
        /// </summary>
        [ApiMember(Name = "Active", Description = "Filter on active.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
    }
}
