/*
 * Lists employees as Employee objects, filtered by optional fields that the route leaves to the
 * query string.
 */
using ServiceStack;
using System.Collections.Generic;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using Employees = WorkBook.Shared.ServiceModel.DTO.Core.Employee;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employees", Verbs = "GET")]
    [OpenApiExport]
    public class EmployeesRequest : IReturn<List<Employees>>
    {
        public int? CompanyId { get; set; }

        public bool? Active { get; set; }

        /// <summary>
        /// An array of user account type ids; null and an empty array are distinct values for the
        /// receiver.
        /// </summary>
        public int[] UserAccountTypes { get; set; }
    }
}
