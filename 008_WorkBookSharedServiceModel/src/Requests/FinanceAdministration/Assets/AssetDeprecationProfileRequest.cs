using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    /// <summary>
    /// Get a single asset deprecation profile
    /// </summary>
    [Route("/finance/asset/deprecationprofile/{Id}", "GET", Summary = @"Get a single asset deprecation profile")]
    public class AssetDeprecationProfileRequest : IReturn<AssetDeprecationProfile>
    {
        /// <summary>
        /// The id of the asset deprecation profile
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset deprecation profile",
            IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
