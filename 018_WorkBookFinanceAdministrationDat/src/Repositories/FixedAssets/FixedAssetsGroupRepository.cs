/*
 * Keeps fixed asset groups. It does inserts, deletes and lookups on the group table through the
 * injected connector. One join reaches from assets to their postings to tell whether any of the
 * given accounts is in use for a group. The methods share no state beyond the connector and need
 * no call order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;

public class FixedAssetsGroupRepository : IFixedAssetsGroupRepository
{
    private readonly IDbConnector _dbConnector;

    public FixedAssetsGroupRepository(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task<List<FixedAssetsGroup>> GetByCompanyId(int? companyId)
    {
        var expression = _dbConnector.Db.From<FixedAssetsGroup>();
        // A null companyId leaves the query unfiltered, so groups of all companies are returned.
        if (companyId != null)
        {
            expression.Where(x => x.CompanyId == companyId.Value);
        }

        return await _dbConnector.Db.SelectAsync(expression);
    }

    public async Task Delete(int id)
    {
        await _dbConnector.Db.DeleteByIdAsync<FixedAssetsGroup>(id);
    }

    public async Task<FixedAssetsGroup> Add(FixedAssetsGroup entity)
    {
        // Passing true makes InsertAsync return the new identity. The row is then read back, so
        // the returned entity carries database-filled values such as its id.
        long id = await _dbConnector.Db.InsertAsync(entity, true);
        return await _dbConnector.Db.SingleByIdAsync<FixedAssetsGroup>(id);
    }

    public Task<bool> Exists(int companyId, string groupName)
    {
        var expression = _dbConnector.Db.From<FixedAssetsGroup>();
        // A name counts as taken only within the same company; the same name under another company
        // does not.
        expression.Where(x => x.CompanyId == companyId && x.Name == groupName);
        return _dbConnector.Db.ExistsAsync(expression);
    }

    public Task<FixedAssetsGroup> Get(int id)
    {
        return _dbConnector.Db.SingleByIdAsync<FixedAssetsGroup>(id);
    }

    public Task<List<FixedAssetsGroup>> Get(List<int> ids)
    {
        return _dbConnector.Db.WBSelectByIdsAsync<FixedAssetsGroup>(ids);
    }

    public async Task<bool> AccountsHasTransactionsForAssetsGroup(int assetGroupId, List<int> accountIds)
    {
        // The inner join keeps only postings of reference type FixedAsset that point to each
        // asset. The result is true as soon as one such posting on any asset in the group uses one
        // of accountIds.
        var expression = _dbConnector.Db.From<FixedAsset>()
            .Join<FinancePosting>((asset, posting) => posting.ReferenceType == (int)RefType.FixedAsset && 
                                                      posting.FixedAssetId == asset.Id)
            .Where(asset => asset.AssetGroupId == assetGroupId)
            .And<FinancePosting>(posting => accountIds.Contains(posting.FinanceAccountId))
            .Select(asset => asset.Id);
        return await _dbConnector.Db.ExistsAsync(expression);
    }
}
