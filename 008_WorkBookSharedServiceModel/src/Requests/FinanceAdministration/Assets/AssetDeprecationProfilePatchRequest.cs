using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    /// <summary>
    /// Update an asset deprecation profile
    /// </summary>
    [Route("/finance/asset/deprecationprofile", "PATCH", Summary = @"Update an asset deprecation profile")]
    public class AssetDeprecationProfilePatchRequest : IReturn<AssetDeprecationProfile>
    {
        /// <summary>
        /// The patch objet
        /// </summary>
        [ApiMember(DataType = "Dictionary<string, string>", Description = "The patch objet", IsRequired = true,
            Name = "Patch", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
