/*
 * POST request with only a job id and no response body, used for the prepare step of the hour task
 * update.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/hours/prepare", Verbs = HttpMethods.Post, Summary = "Create table if it is not there")]
public class ExpendituresHoursUpdateTaskPrepareDataRequest : IReturnVoid
{
    /// <summary>
    /// Bound from {JobId} in the route.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
