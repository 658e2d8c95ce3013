/*
 * Parameterless GET request DTO whose response maps integer keys to EmployeeCompany entries. With
 * no properties, it identifies the user only through the calling context.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Authentication
{
    [Api("Get cross company access for the Current User")]
    [Route("/authentication/employee/companyaccess", Verbs = "GET", Summary = "Get cross company access for the current user")]
    public class EmployeeCompanyAccessRequest : IReturn<Dictionary<int, EmployeeCompany>>
    {
    }
}
