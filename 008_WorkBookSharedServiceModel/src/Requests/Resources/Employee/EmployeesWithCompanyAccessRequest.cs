/*
 * Defines a GET that returns the ids of employees with access to a company as a plain list of int.
 * The company id comes from the {Id} route segment, and two optional booleans narrow which
 * employees are included.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    // using Attributes = ServiceStackAttributes; (no such class; Attributes is the parameter-name class of Requests.Resources)

    [Route("/resource/employee/company/{Id}/access", "GET", Notes = "A list of all employees with access to a company")]
    public class EmployeesWithCompanyAccessRequest : IReturn<List<int>>
    {
        /// <summary>
        /// The {Id} route segment fills this with the company id.
        /// </summary>
        [ApiMember(Name = RequestParameters.Id, ParameterType = RequestParameters.Type.Path, IsRequired = true,
            Description = "The company to find employees with access to")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so three states reach the handler: true, false, or null when the client sends
        /// no filter.
        /// </summary>
        [ApiMember(Name = Attributes.Active, DataType = RequestParameters.Type.Boolean, ParameterType = RequestParameters.Type.Query, 
            IsRequired = false, Description = "If the employee included should be active or inactive")]
        public bool? Active { get; set; }

        /// <summary>
        /// When true, the description limits results to admins, advanced users and basic users.
        /// </summary>
        [ApiMember(Name = Attributes.OnlyAccessibleEmployees, DataType = RequestParameters.Type.Boolean, ParameterType = RequestParameters.Type.Query, 
            IsRequired = false, Description = "If the included employees must be admins, advanced users, or basic users - and not scheduling resources, or resources without access to WorkBook.")]
        public bool? OnlyAccessibleEmployees { get; set; }
    }
}
