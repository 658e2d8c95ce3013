using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    /// <summary>
    /// Get current prices per hour
    /// </summary>
    [Route("/settings/employee/priceshour/current", Verbs = "GET", Summary = "Get employees prices per hour")]
    public class EmployeeCurrentPricesHourRequest : IReturn<EmployeeHoursPrice>
    {
        /// <summary>
        /// Employee Id
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Employee to get current prices per hour for.")]
        public int Id { get; set; }
    }
}
