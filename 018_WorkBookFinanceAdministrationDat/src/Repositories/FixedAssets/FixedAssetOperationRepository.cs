using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using FinanceJournalEntry = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry;

/// <summary>
/// The operation log of fixed assets (FixedAssetOperation) and the journal entries its operations produced, written from
/// the calls of 086's operation and undo logic. The log is read in operation order, as the logic replays it.
/// </summary>
public class FixedAssetOperationRepository : IFixedAssetOperationRepository
{
    private readonly IDbConnector _dbConnector;

    public FixedAssetOperationRepository(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task<FixedAssetOperation> Add(FixedAssetOperation entity)
    {
        var id = await _dbConnector.Db.InsertAsync(entity, selectIdentity: true);
        return await _dbConnector.Db.SingleByIdAsync<FixedAssetOperation>(id);
    }

    public Task<List<FixedAssetOperation>> GetByAssetIds(List<int> assetIds)
    {
        var query = _dbConnector.Db.From<FixedAssetOperation>()
            .WBIn(x => x.FixedAssetId, assetIds)
            .OrderBy(x => x.OperationDate)
            .ThenBy(x => x.Id);

        return _dbConnector.Db.WBSelectAsync(query);
    }

    public Task<List<FinanceJournalEntry>> GetJournalEntriesForOperations(List<int> operationIds)
    {
        var query = _dbConnector.Db.From<FinanceJournalEntry>()
            .Where(x => Sql.In(x.FixedAssetOperationId, operationIds));

        return _dbConnector.Db.SelectAsync(query);
    }

    /// <summary>
    /// Each operation with the voucher number of the first posting it made (FinPosting.FixedAssetOperationId) and, for a
    /// sale, the number and job of its invoice.
    /// </summary>
    public Task<List<FixedAssetOperationDetails>> GetOperationLogDetailsByAssetId(int assetId)
    {
        const string sql = @"SELECT fao.*, fp.VouchNo AS VoucherNumber, ji.InvoiceNumber, ji.JobID AS JobId
            FROM FixedAssetOperation fao
            OUTER APPLY (SELECT TOP 1 p.VouchNo FROM FinPosting p WHERE p.FixedAssetOperationId = fao.Id ORDER BY p.PostId) fp
            LEFT JOIN JobInvoice ji ON ji.InvoiceId = fao.InvoiceId
            WHERE fao.FixedAssetId = @assetId
            ORDER BY fao.OperationDate, fao.Id";

        return _dbConnector.Db.SqlListAsync<FixedAssetOperationDetails>(sql, new { assetId });
    }
}
