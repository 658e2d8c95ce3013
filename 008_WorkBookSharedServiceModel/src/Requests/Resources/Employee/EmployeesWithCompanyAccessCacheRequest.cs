using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// The cache form of EmployeesWithCompanyAccessRequest: the company id with its active, accessible employees.
    /// </summary>
    [Route("/resource/employee/company/{Id}/access/cache", "GET", Notes = "A list of all employees with access to a company. Returns only active employees, and those with type 3 or less")]
    public class EmployeesWithCompanyAccessCacheRequest : IReturn<EmployeeWithJobAccessCacheVisualization>
    {
        [ApiMember(Name = RequestParameters.Id, ParameterType = RequestParameters.Type.Path, IsRequired = true,
            Description = "The company to find employees with access to")]
        public int Id { get; set; }
    }
}
