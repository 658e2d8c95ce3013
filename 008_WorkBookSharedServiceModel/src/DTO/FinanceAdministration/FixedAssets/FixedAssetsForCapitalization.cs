/*
 * Lists, for each asset, whether it can be capitalized and a reason.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    
    public class FixedAssetsForCapitalizationResponse
    {
        /// <summary>
        /// Initialized to an empty list, so a response with no assets serializes as empty rather
        /// than null.
        /// </summary>
        public List<FixedAssetCapitalizationEligibility> Assets { get; set; } = new List<FixedAssetCapitalizationEligibility>();
    }
    
    [DatabaseTable(false)]
    
    
    public class FixedAssetCapitalizationEligibility
    {
        public int AssetId { get; set; }
        public bool CanCapitalize { get; set; }
        public string Reason { get; set; }
    }
}
