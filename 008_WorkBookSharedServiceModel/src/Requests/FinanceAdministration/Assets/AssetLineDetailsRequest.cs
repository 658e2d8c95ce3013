using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    /// <summary>
    /// Get a list of asset line details based on an asset line
    /// </summary>    
    [Route("/finance/asset/line/{AssetLineId}/details", "GET", Summary = @"Get all asset line details for a line")]
    public class AssetLineDetailsRequest : IReturn<List<AssetLineDetail>>
    {
        /// <summary>
        /// The id of the asset line
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset line", IsRequired = true, Name = "AssetLineId", ParameterType = "Path")]
        public int AssetLineId { get; set; }
    }
}
