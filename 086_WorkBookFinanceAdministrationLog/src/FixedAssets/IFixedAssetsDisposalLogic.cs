/*
 * Declares disposing a list of assets with a description and date, and listing assets for
 * disposal.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public interface IFixedAssetsDisposalLogic
{
    Task DisposeAssets(List<int> fixedAssetIds, string description, DateTime disposalDate);
    Task<List<FixedAssetVisualization>> GetAssetsForDisposal(int companyId, List<int> assetIds);
}
