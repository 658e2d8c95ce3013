/*
 * Defines the ServiceStack request for one inter-company settlement: the route binds the path
 * segment to Id, and the typed reply is a single JobInterCompanySettlement.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using DTO.Job;

[Route("/core/job/inter/settlement/{Id}", Verbs = HttpMethods.Get,
    Summary = "Returns an inter-company settlement by its Id.")]
public class InterCompanySettlementRequest : IReturn<JobInterCompanySettlement>
{
    [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "Returns an inter-company settlement by its Id.")]
    public int Id { get; set; }
}
