/*
 * Request to add a new price per hour for one employee, sent as a PUT that returns the created
 * EmployeeHoursPrice.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    /// <summary>
    /// The request has no price or date fields; its only input is the {EmployeeId} path segment.
    /// </summary>
    [Route("/settings/employee/{EmployeeId}/priceshour", Verbs = "PUT", Summary = "Add new price per hour for an employee")]
    public class EmployeePriceHourNewRequest : IReturn<EmployeeHoursPrice>
    {
        /// <summary>
        /// Employee Id
        /// </summary>
        [ApiMember(Name = "EmployeeId", IsRequired = true, Description = "Employee to get prices per hour for")]
        public int EmployeeId { get; set; }
    }
}
