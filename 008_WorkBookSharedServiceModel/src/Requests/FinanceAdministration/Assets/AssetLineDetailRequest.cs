using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    /// <summary>
    /// Get a single asset line detail
    /// </summary>    
    [Route("/finance/asset/line/detail/{Id}", "GET", Summary = @"Get a single asset line detail")]
    public class AssetLineDetailRequest : IReturn<AssetLineDetail>
    {
        /// <summary>
        /// The id of the asset line detail
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset line detail", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
