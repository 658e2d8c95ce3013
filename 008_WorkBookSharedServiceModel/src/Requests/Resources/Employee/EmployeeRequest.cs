/*
 * Fetches one employee by the resource id bound from the {Id} route segment.
 */
using ServiceStack;
using Employees = WorkBook.Shared.ServiceModel.DTO.Core.Employee;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/{Id}", Verbs = "GET")]
    public class EmployeeRequest : IReturn<Employees>
    {
        public int Id { get; set; }
    }
}
