/*
 * POST request with only a job id and no response body, used to set up data for moving material.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

[Route("/job/{JobId}/Expenditure/material/moveset", Verbs = HttpMethods.Post, Summary = "Gets data used for move material")]
public class ExpendituresMaterialMoveSetDataRequest : IReturnVoid
{
    /// <summary>
    /// Bound from {JobId} in the path.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
