/*
 * Response holding a single flag that says whether an asset can be depreciated.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    
    public class FixedAssetDepreciationEligibilityResponse
    {
        public bool CanDepreciate { get; set; }
    }
}
