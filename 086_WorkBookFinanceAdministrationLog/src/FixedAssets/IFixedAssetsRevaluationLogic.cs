/*
 * Declares the revaluation contract: an eligibility check for assets of one company, and the
 * revaluation of a list of assets.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public interface IFixedAssetsRevaluationLogic
{
    Task<FixedAssetsForRevaluationResponse> GetAssetsForRevaluation(int companyId, 
        List<int> assetIds, 
        DateTime revaluationDate);
    Task Revaluate(List<RevaluateFixedAsset> revaluateAssets, 
        DateTime revaluationDate);
}
