/*
 * Reads secondary chart-of-account entries for a company, checks whether an account code is
 * already taken within a company, and lists finance accounts linked to an entry.
 */
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;

public class SecondaryChartAccountRepository : Repository<SecondaryChartAccountModel>, ISecondaryChartAccountRepository
{
    public SecondaryChartAccountRepository(IDbConnector dbConnector) : base(dbConnector) { }

    public async Task<IReadOnlyCollection<SecondaryChartAccountModel>> GetAllByCompanyIdAsync(int companyId)
    {
        return await Db.WhereAsync<SecondaryChartAccountModel>("CompanyId", companyId);
    }

    public async Task<bool> ExistByCodeAndCompany(int companyId, string code, int? currentAccountId = null)
    {
        var query = Db.From<SecondaryChartAccountModel>();
        query.Where(x => x.CompanyId == companyId && x.AccountCode == code);
        // When currentAccountId is given, that account's own row is excluded. Keeping its existing
        // code during an update is then not counted as a clash. The second Where is ANDed onto the
        // first.
        if(currentAccountId != null)
        {
            query.Where(x => x.Id != currentAccountId);
        }
        return await ServiceStackHacks.ExistsAsync(Db, query);
    }

    public async Task<IReadOnlyCollection<FinanceAccountModel>> GetFinanceAccountsWithSecondaryChartOfAccountsId(int id)
    {
        // Take(10) caps the result at ten linked accounts.
        var query = Db.From<FinanceAccountModel>().Where(x => x.SecondaryChartOfAccountsId == id).Take(10);
        return await Db.SelectAsync(query);
    }
}
