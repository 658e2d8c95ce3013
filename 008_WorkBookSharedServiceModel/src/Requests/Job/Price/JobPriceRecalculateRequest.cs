/*
 * Asks over POST for one price quote, picked by the Id in the path, to be recalculated, and
 * declares a JobPrice response.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

[Route("/job/price/{Id}/recalculate", "POST", Summary = "Recalculates the price quote")]
public class JobPriceRecalculateRequest : IReturn<DTO.Job.Price.JobPrice>
{
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of the price quote")]
    public int Id { get; set; }
}
