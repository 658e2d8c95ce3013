/*
 * GET request for a job's task-list rows with plan phase text; it is the list form of the
 * single-Id task-list request.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/hours/visualization/updatetasklists", Verbs = HttpMethods.Get, Summary = "gets data for the Task list in the task datagrid")]
public class ExpendituresHoursUpdatedTaskListsRequest : IReturn<List<TaskListWithPlanPhaseText>>
{
    /// <summary>
    /// Bound from the {JobId} path segment.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
