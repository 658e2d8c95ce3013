/*
 * Lists, for each asset, whether it can be revalued, a reason, and whether the revaluation also
 * needs a new value and useful life.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    
    public class FixedAssetsForRevaluationResponse
    {
        /// <summary>
        /// Starts as an empty list, so an empty response is never null.
        /// </summary>
        public List<FixedAssetRevaluationEligibility> Assets { get; set; } = new List<FixedAssetRevaluationEligibility>();
    }
    
    [DatabaseTable(false)]
    
    
    public class FixedAssetRevaluationEligibility
    {
        public int AssetId { get; set; }
        public bool CanRevalue { get; set; }
        public string Reason { get; set; }
        public bool RequiresNewValueAndUsefulLife { get; set; }
    }
}
