/*
 * POST request with only a job id and no response body, for preparing the data used by a job move.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

[Route("/job/{JobId}/Expenditure/hours/movesetdata", Verbs = HttpMethods.Post, Summary = "Gets data used for move job")]
public class ExpendituresHoursMoveSetDataRequest : IReturnVoid
{
    /// <summary>
    /// Taken from {JobId} in the path.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
