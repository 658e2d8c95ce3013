/*
 * Declares data access for fixed asset operations: adding one, listing them per asset, and reading
 * their journal entries and log details.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using FinanceJournalEntry = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry;

public interface IFixedAssetOperationRepository
{
    Task<FixedAssetOperation> Add(FixedAssetOperation entity);
    Task<List<FixedAssetOperation>> GetByAssetIds(List<int> assetIds);
    /// <summary>
    /// FinanceJournalEntry resolves through the using alias to the General DTO type.
    /// </summary>
    Task<List<FinanceJournalEntry>> GetJournalEntriesForOperations(List<int> operationIds);
    Task<List<FixedAssetOperationDetails>> GetOperationLogDetailsByAssetId(int assetId);
}
