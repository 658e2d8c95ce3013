/*
 * GET request for an asset's default dimension values. The asset is chosen by the Id taken from
 * the route path, and the request is declared to return a DimensionValue.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    [Route("/finance/asset/{Id}/dimension/values", Verbs = "GET", Summary = "Gets all default dimension values for the asset")]
    public class AssetGetValuesRequest : IReturn<DimensionValue>
    {
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Finance account id")]
        public int Id { get; set; } 
    }
}
