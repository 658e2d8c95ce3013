/*
 * Declares an internal-only GET, marked through Restrict and IGet and with no Route attribute,
 * that replies with a bool for an employee id and an OnlyActive flag.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Restrict(InternalOnly = true)]
    public class GetEmployeeValidInternalRequest : IReturn<bool>, IGet
    {
        public int EmployeeId { get; set; }

        public bool OnlyActive { get; set; }
    }
}
