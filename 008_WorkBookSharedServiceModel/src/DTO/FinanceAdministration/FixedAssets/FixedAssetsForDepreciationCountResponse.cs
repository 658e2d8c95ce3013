/*
 * Response carrying one integer: the count of assets for depreciation.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    
    public class FixedAssetsForDepreciationCountResponse
    {
        public int Count { get; set; }
    }
}
