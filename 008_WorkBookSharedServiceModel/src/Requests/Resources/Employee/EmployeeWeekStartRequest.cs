/*
 * Asks for an employee's week start as a bare int, with the employee id taken from the path.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/{Id}/weekstart", Verbs = "GET")]
    public class EmployeeWeekStartRequest : IReturn<int>
    {
        [ApiMember(
            DataType = "integer",
            Format = "int32",
            Name = "Id",
            ParameterType = "path",
            IsRequired = true)]
        public int Id { get; set; }
    }
}
