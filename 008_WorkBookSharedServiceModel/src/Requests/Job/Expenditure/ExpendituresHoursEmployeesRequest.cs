/*
 * GET request that needs no input and returns the basic employee list.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/hours/employees", Verbs = HttpMethods.Get, Summary = "gets all employees from basic list")]
public class ExpendituresHoursEmployeesRequest : IReturn<List<EmployeeListBasic>>
{
}
