/*
 * GET request for one AssetType, with Id bound from the {Id} route segment; it shares its path
 * with AssetTypeDeleteRequest, and the HTTP verb decides which one is handled.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    #region return the asset type based on the id

    [Route("/finance/asset/type/{Id}", "GET", Summary = "Get a single asset type")]
    public class AssetTypeRequest : IReturn<AssetType>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset type", IsRequired = true, Name = "Id",
            ParameterType = "Path")]
        public int Id { get; set; }
    }
    #endregion
}
