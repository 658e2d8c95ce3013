/*
 * DELETE request for one asset type, with Id bound from the {Id} segment and a bool as the reply;
 * it shares its path with AssetTypeRequest and differs only by verb.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    #region delete the asset type based on the id

    [Route("/finance/asset/type/{Id}", "DELETE", Summary = "Delete a single asset type")]
    public class AssetTypeDeleteRequest : IReturn<bool>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset type", IsRequired = true, Name = "Id",
            ParameterType = "Path")]
        public int Id { get; set; }
    }    
    #endregion
}
