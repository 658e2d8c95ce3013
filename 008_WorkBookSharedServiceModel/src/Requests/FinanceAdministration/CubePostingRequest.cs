/*
 * Fetches one finance posting cube by the Id taken from the URL path, with the reply typed as
 * CubeFinance so typed clients deserialize it directly.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

    [Route("/finance/cube/posting/{Id}", Verbs = "GET", Summary = "Returns a single finance posting cube by id.")]
    public class CubePostingRequest : IReturn<CubeFinance>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the finance posting cube you wish to get.")]
        public int Id { get; set; }
    }
}
