/*
 * GET request for one Asset, with Id bound from the {Id} route segment; it shares its path with
 * AssetDeleteRequest, and the HTTP verb decides which one is handled.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    #region return the asset based on the id

    [Route("/finance/asset/{Id}", "GET", Summary = "Get a single asset")]
    public class AssetRequest : IReturn<Asset>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset", IsRequired = true, Name = "Id",
            ParameterType = "Path")]
        public int Id { get; set; }
    }
    #endregion
}
