/*
 * DELETE request for one asset, with Id bound from the {Id} route segment; it shares its path with
 * AssetRequest, and the HTTP verb decides which request is meant.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    #region delete the asset based on the id

    [Route("/finance/asset/{Id}", "DELETE", Summary = "Delete a single asset")]
    public class AssetDeleteRequest : IReturn<bool>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset", IsRequired = true, Name = "Id",
            ParameterType = "Path")]
        public int Id { get; set; }
    }    
    #endregion
}
