using System;
using System.Linq.Expressions;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    /// <summary>
    /// The asset's status from its dates and remaining depreciations, written from the fixed-asset repository's calls:
    /// disposed once it has a disposal date; not capitalized while it has no first depreciation date (as the
    /// capitalization candidates are read); fully depreciated when no depreciation is left; else active.
    /// GetStatusPredicate is the same rule as a filter on the asset rows.
    /// </summary>
    public static class FixedAssetsHelpers
    {
        public static FixedAssetStatus? GetStatus(FixedAssetVisualization asset)
        {
            if (asset == null)
            {
                return null;
            }

            if (asset.DisposalDate != null)
            {
                return FixedAssetStatus.Disposed;
            }

            if (asset.FirstDepreciationDate == null)
            {
                return FixedAssetStatus.NotCapitalized;
            }

            return asset.DepreciationsLeft == 0 ? FixedAssetStatus.FullyDepreciated : FixedAssetStatus.Active;
        }

        public static Expression<Func<FixedAsset, bool>> GetStatusPredicate(this FixedAssetStatus status)
        {
            return status switch
            {
                FixedAssetStatus.Disposed => x => x.DisposalDate != null,
                FixedAssetStatus.NotCapitalized => x => x.DisposalDate == null && x.FirstDepreciationDate == null,
                FixedAssetStatus.FullyDepreciated => x => x.DisposalDate == null && x.FirstDepreciationDate != null && x.DepreciationsLeft == 0,
                FixedAssetStatus.Active => x => x.DisposalDate == null && x.FirstDepreciationDate != null && (x.DepreciationsLeft == null || x.DepreciationsLeft != 0),
                _ => throw new ArgumentOutOfRangeException(nameof(status), status, null)
            };
        }
    }
}
