/*
 * GET request for the rows of a job's update-task grid, each returned as a
 * TimeRegistrationUpdateTask.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/hours/updatedtasks", Verbs = HttpMethods.Get, Summary = "gets data for the update Task datagrid")]
public class ExpendituresHoursUpdateTasksRequest : IReturn<List<TimeRegistrationUpdateTask>>
{
    /// <summary>
    /// Bound from {JobId} in the path.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
