/*
 * Defines the request that lists employees' access records for one customer and returns a list of
 * CustomerEmployeeAccess. The customer id is documented as a path value, and two optional booleans
 * narrow the result.
 */
using System.Collections.Generic;
// using WorkBook.Shared.ServiceModel.ClassifiedTable.Requests.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Customer
{
    [Route(RouteKeys.CUSTOMER_VISUALIZATION_CUSTOMER_ID_EMPLOYEES_ACCESS,
        HttpMethods.Get, Summary = "Get all employees")]
    public class CustomerEmployeesAccessRequest : IReturn<List<CustomerEmployeeAccess>>
    {
        [ApiMember(Name = RequestParameters.CustomerId,
            ParameterType = "Path",
            Description = "The customer that you wish to get employees' access from.",
            IsRequired = true,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer)]
        public int CustomerId { get; set; }

        /// <summary>
        /// Nullable, so the handler can tell an omitted filter from an explicit false.
        /// </summary>
        [ApiMember(Name = Attributes.EmployeeAccess,
            Description = "Filter on employee access", IsRequired = false,
            ParameterType = RequestParameters.Type.Body,
            DataType = RequestParameters.Type.Boolean)]
        public bool? EmployeeAccess { get; set; }

        /// <summary>
        /// The documented default of false is not applied in this DTO; an omitted value arrives as
        /// null.
        /// </summary>
        [ApiMember(Name = RequestParameters.IncludeSystemAdministrators,
            Description = "Should system administrators be included in the returned data? Defaults to false.", IsRequired = false,
            ParameterType = RequestParameters.Type.Body,
            DataType = RequestParameters.Type.Boolean)]
        public bool? IncludeSystemAdministrators { get; set; }
    }
}
