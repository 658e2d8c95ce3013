/*
 * POST request carrying only a job id, tied to changing the task of several hour registrations; it
 * returns nothing.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

[Route("/job/{JobId}/Expenditure/hours/taskmulti", Verbs = HttpMethods.Post, Summary = "Gets data used for change task")]
public class ExpendituresHoursTaskMultiUpdateRequest : IReturnVoid
{
    /// <summary>
    /// Bound from {JobId} in the route.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
