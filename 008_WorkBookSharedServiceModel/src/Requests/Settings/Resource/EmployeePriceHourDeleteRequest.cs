using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    /// <summary>
    /// Deletes a specific employee price per hour
    /// </summary>
    [Route("/settings/employee/pricehour/{Id}", Verbs = "DELETE", Summary = "Delete a specific employees price per hour")]
    public class EmployeePriceHourDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Employee prices per hour id
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Id of the specific price per hour data")]
        public int Id { get; set; } 
    }
}
