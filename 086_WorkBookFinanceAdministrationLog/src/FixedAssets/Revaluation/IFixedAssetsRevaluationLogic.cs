/*
 * Declares asset revaluation operations: finding which of the given assets are eligible, getting a
 * date range for them, and revaluing a list of assets as of one date.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Revaluation;

public interface IFixedAssetsRevaluationLogic
{
    Task<List<AssetEligibility>> GetAssetsForRevaluation(int companyId, List<int> assetIds);
    Task<(DateTime minDate, DateTime maxDate)?> GetRevaluationDateRange(int companyId, List<int> assetIds);
    Task Revalue(List<RevalueFixedAsset> revalueAssets, DateTime revaluationDate);
}
