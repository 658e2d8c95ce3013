/*
 * Static checks over sets of fixed assets, each throwing its own exception when its rule fails.
 * ValidateAssets runs three checks in order: the set is non-empty, every requested id is present,
 * and all assets share one company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public static class FixedAssetsValidator
{
    public static void ValidateAssets(Dictionary<int, FixedAsset> assets, List<int> assetIds)
    {
        // An empty dictionary is reported as not found before the per-id check runs.
        if (assets.Count == 0)
        {
            throw new FixedAssetNotFoundException();
        }

        EnsureAssetsExists(assetIds, assets);
        EnsureAssetsBelongToSameCompany(assets.Values);
    }

    public static void EnsureAssetsHaveBookValues(List<int> assetIds, Dictionary<int, decimal> assetValues)
    {
        // Every requested id needs a book value entry; one missing id fails the whole set.
        if (assetIds.Any(id => !assetValues.ContainsKey(id)))
        {
            throw new AssetsHaveNoBookValuesException();
        }
    }

    public static void EnsureAssetsExists(List<int> assetIds, Dictionary<int, FixedAsset> assets)
    {
        if (assetIds.Exists(id => !assets.ContainsKey(id)))
        {
            throw new SomeAssetsNotFoundException();
        }
    }

    public static void EnsureAssetsBelongToSameCompany(IReadOnlyCollection<FixedAsset> assets)
    {
        int? companyId = null;
        // The first company id seen becomes the reference, and any later id that differs throws;
        // an empty or single-asset set passes.
        foreach (var asset in assets.Select(asset => asset.CompanyId))
        {
            if (!companyId.HasValue)
            {
                companyId = asset;
            }
            else if (companyId != asset)
            {
                throw new AssetsBelongToDifferentCompaniesException();
            }
        }
    }

    public static void EnsureAssetsPurchaseDateIsBeforeOrEqualToOperationDate(IReadOnlyCollection<FixedAsset> assets, DateTime operationDate)
    {
        // Assets with no purchase date are skipped, and only calendar dates are compared: purchase
        // on 10 March with operation on 9 March throws, while the same day passes whatever the
        // time.
        if (assets.Where(x => x.PurchaseDate.HasValue).Any(asset => asset.PurchaseDate?.Date > operationDate.Date))
        {
            throw new FixedAssetOperationDateInvalidException();
        }
    }
}
