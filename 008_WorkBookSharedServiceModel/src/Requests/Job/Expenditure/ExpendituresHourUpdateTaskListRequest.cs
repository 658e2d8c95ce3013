/*
 * GET request for a single task-list row with its plan phase text, used by the task grid and keyed
 * by the Id in the path.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/hours/visualization/updatetasklist/{Id}", Verbs = HttpMethods.Get, Summary = "gets single line for the Task list in the task datagrid")]
public class ExpendituresHourUpdateTaskListRequest : IReturn<TaskListWithPlanPhaseText>
{
    /// <summary>
    /// Taken from {Id} in the route.
    /// </summary>
    [ApiMember(Name = "Id", Description = "the Id of the destinct record",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
