/*
 * Guards a depreciation run by throwing a distinct exception for each way the loaded data fails to
 * fit. Assets may be missing or belong to another company, an asset's group id may have no loaded
 * group, or the loaded groups may lack an expense or accumulated depreciation account. Neither
 * method returns anything, so passing simply means nothing was thrown.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public static class FixedAssetsDepreciationValidator
{
    internal static void ValidateAssetGroups(List<FixedAsset> assets, Dictionary<int, FixedAssetsGroup> assetGroups)
    {
        foreach (var asset in assets)
        {
            if (!assetGroups.TryGetValue(asset.AssetGroupId, out _))
            {
                throw new MissingAssetGroupIdException();
            }

            if (assetGroups.Values.Any(x => x.DepreciationExpenseAccountId == null))
            {
                throw new MissingDepreciationExpenseAccountException();
            }

            if (assetGroups.Values.Any(x => x.AccumulatedDepreciationAccountId == null))
            {
                throw new MissingAccumulatedDepreciationAccountException();
            }
        }
    }

    internal static void ValidateAssets(int companyId, List<int> assetIds, List<FixedAsset> assets)
    {
        // Only counts are compared. For example, 3 requested ids and 3 loaded assets pass without
        // their ids being matched.
        if (assets.Count != assetIds.Count)
        {
            throw new AssetsNotFoundForDepreciationException();
        }

        if (assets.Any(x => x.CompanyId != companyId))
        {
            throw new DepreciationAssetsNotBelongToCompanyException();
        }
    }
}
