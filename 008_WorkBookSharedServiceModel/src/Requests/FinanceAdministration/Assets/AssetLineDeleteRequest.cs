/*
 * DELETE request for one asset line, with Id bound from the {Id} route segment and a bool as the
 * typed reply; its path sits under the line route, apart from the asset path.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    #region delete the asset based on the id

    [Route("/finance/asset/line/{Id}", "DELETE", Summary = "Delete a single asset line")]
    public class AssetLineDeleteRequest : IReturn<bool>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset line", IsRequired = true, Name = "Id",
            ParameterType = "Path")]
        public int Id { get; set; }
    }    
    #endregion
}
