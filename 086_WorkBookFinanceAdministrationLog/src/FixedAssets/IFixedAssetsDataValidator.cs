/*
 * Declares checks run on loaded fixed assets: existence, shared company and presence of book
 * values, each against the requested asset ids.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public interface IFixedAssetsDataValidator
{
    void EnsureAssetsBelongToSameCompany(Dictionary<int, FixedAsset> assets);
    void EnsureAssetsExists(List<int> assetIds, Dictionary<int, FixedAsset> assets);
    void EnsureAssetsHaveBookValues(List<int> assetIds, Dictionary<int, decimal> assetValues);
    void ValidateAssets(Dictionary<int, FixedAsset> assets, List<int> assetIds);
}
