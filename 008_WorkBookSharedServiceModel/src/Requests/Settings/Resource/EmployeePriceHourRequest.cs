using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    /// <summary>
    /// Gets a specific employee price per hour
    /// </summary>
    [Route("/settings/employee/pricehour/{Id}", Verbs = "GET", Summary = "Get a specific employees price per hour")]
    public class EmployeePriceHourRequest : IReturn<EmployeeHoursPrice>
    {
        /// <summary>
        /// Employee prices per hour id
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Id of the specific price per hour data")]
        public int Id { get; set; }
    }
}
