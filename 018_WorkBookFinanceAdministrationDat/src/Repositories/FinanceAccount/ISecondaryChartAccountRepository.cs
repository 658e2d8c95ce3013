/*
 * Secondary chart accounts: listing them per company, a code existence check that accepts an
 * optional current account id defaulting to null, and the finance accounts linked to one secondary
 * chart account.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount
{
    public interface ISecondaryChartAccountRepository : IRepository<SecondaryChartAccountModel>
    {
        Task<IReadOnlyCollection<SecondaryChartAccountModel>> GetAllByCompanyIdAsync(int companyId);

        Task<bool> ExistByCodeAndCompany(int companyId, string code, int? currentAccountId = null);

        Task<IReadOnlyCollection<FinanceAccountModel>> GetFinanceAccountsWithSecondaryChartOfAccountsId(int id);
    }
}
