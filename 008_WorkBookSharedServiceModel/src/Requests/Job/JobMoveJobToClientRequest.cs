/*
 * POST request that moves a job to another client, together with the project and price list to use
 * there; the typed reply is a Job.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using DTO.Job;

[Route("/job/move", Verbs = WebRequestMethods.Http.Post, Summary = "Move job to another client")]
public class JobMoveJobToClientRequest : IReturn<Job>
{
    /// <summary>
    /// All four ids are plain ints bound from the query string, so any that are missing arrive as 0
    /// rather than null.
    /// </summary>
    [ApiMember(Name = nameof(JobId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true,
        Description = "Id of the job being moved to another client")]
    public int JobId { get; set; }

    [ApiMember(Name = nameof(ClientId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true,
        Description = "Id of the client moving the job to")]
    public int ClientId { get; set; }

    [ApiMember(Name = nameof(ProjectId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true,
        Description = "Id of the project")]
    public int ProjectId { get; set; }

    [ApiMember(Name = nameof(PriceListId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true,
        Description = "Id of the pricelist")]
    public int PriceListId { get; set; }
}
