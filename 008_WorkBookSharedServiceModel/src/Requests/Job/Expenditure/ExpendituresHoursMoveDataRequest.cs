/*
 * GET request for the move-hours grid rows of one job.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/hours/movehours", Verbs = HttpMethods.Get, Summary = "gets data for the move hours datagrid")]
public class ExpendituresHoursMoveDataRequest : IReturn<List<TimeRegistrationMoveHours>>
{
    /// <summary>
    /// Bound from {JobId} in the route path, which makes a job id mandatory for every call.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
