// using WorkBook.Shared.ServiceModel.ClassifiedTable.Requests.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Customer
{
    /// <summary>
    /// Looks up one employee's access to one customer and returns a single CustomerEmployeeAccess.
    /// </summary>
    [Route(RouteKeys.CUSTOMER_VISUALIZATION_CUSTOMER_ID_ACCESS_BY_EMPLOYEE_ID, HttpMethods.Get,
            Summary = "Get a specific employee with id")]
    public class CustomerEmployeeAccessRequest : IReturn<CustomerEmployeeAccess>
    {
        /// <summary>
        /// Neither id has ApiMember metadata; both bind by property name like any other request
        /// value.
        /// </summary>
        public int CustomerId { get; set; }
        public int EmployeeId { get; set; }
    }
}
