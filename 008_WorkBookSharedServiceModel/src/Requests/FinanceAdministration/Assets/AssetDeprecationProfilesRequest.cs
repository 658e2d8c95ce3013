using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    /// <summary>
    /// Get a list of asset deprecation profiles
    /// </summary>
    [Route("/finance/asset/deprecationprofiles", "GET", Summary = @"Get all asset deprecation profiles")]
    public class AssetDeprecationProfilesRequest : IReturn<List<AssetDeprecationProfile>>
    { }
}
