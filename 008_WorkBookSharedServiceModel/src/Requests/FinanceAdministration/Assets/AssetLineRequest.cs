using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    /// <summary>
    /// Get asset line
    /// </summary>
    [Route("/finance/asset/line/{Id}", "GET", Summary = @"Get a single asset line")]
    public class AssetLineRequest : IReturn<AssetLine>
    {
        /// <summary>
        /// The id of the asset line
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset line", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
