/*
 * Answers validation questions about finance accounts by reading postings and account rows through
 * the connector's OrmLite connection. Each method builds an OrmLite expression and runs it
 * asynchronously, and none of the three methods here writes data.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using System;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CompanyBasicFinanceSettings;

public class CompanyBasicFinanceSettingsRepository : Repository<CompanyBasicFinanceSettingsModel>, ICompanyBasicFinanceSettingsRepository
{
    private readonly IDbConnector _dbConnector;

    public CompanyBasicFinanceSettingsRepository(IDbConnector dbConnector) : base(dbConnector) => _dbConnector = dbConnector;

    public async Task<bool> AccountBalanceIsNotZero(int accountId, int companyId)
    {
        // The balance is the sum of the account's postings in the company.
        var balance = await _dbConnector.Db.ScalarAsync<decimal?>(Db.From<FinancePosting>()
            .Where(x => x.FinanceAccountId == accountId && x.CompanyId == companyId)
            .Select(x => Sql.Sum(x.Amount)));

        // SQL returns a null sum when no postings match, and that counts as zero, so an account
        // with no postings reports false.
        return (balance ?? 0m) != 0m;
    }

    public async Task<FinanceAccountValidationData> GetFinanceAccountDataForValidation(int accountId)
    {
        // Only these five columns are selected and mapped onto FinanceAccountValidationData.
        return await _dbConnector.Db.SingleAsync<FinanceAccountValidationData>(Db.From<FinanceAccountModel>()
            .Where(x => x.Id == accountId)
            .Select(x => new
            {
                x.Id,
                x.CompanyId,
                x.Automatic,
                x.AccountType,
                x.Blocked
            }));
    }

    public async Task<bool> PostingsExistsForGivenAccount(int accountId, int companyId, RefType? refType, RefSubType? refSubType)
    {
        var query = Db.From<FinancePosting>()
            .Where(x => x.FinanceAccountId == accountId && x.CompanyId == companyId);

        // Each optional filter is added to the account and company condition only when supplied.
        // For example, a refType with a null refSubType matches postings of that reference type
        // with any subtype.
        if (refType != null)
        {
            query.Where(x => x.ReferenceType == (int)refType.Value);
        }

        if (refSubType != null)
        {
            query.Where(x => x.ReferenceSubType == (int)refSubType.Value);
        }

        return await ServiceStackHacks.ExistsAsync(_dbConnector.Db, query);
    }
}
