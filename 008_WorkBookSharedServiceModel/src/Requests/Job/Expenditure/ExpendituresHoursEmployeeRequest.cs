/*
 * GET request for one employee from the basic employee list, answered with EmployeeListBasic.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/hours/employee/{Id}", Verbs = HttpMethods.Get, Summary = "gets single employees from basic list")]
public class ExpendituresHoursEmployeeRequest : IReturn<EmployeeListBasic>
{
    /// <summary>
    /// Taken from the {Id} path segment.
    /// </summary>
    [ApiMember(Name = "Id", Description = "the Id of the destinct employee",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
