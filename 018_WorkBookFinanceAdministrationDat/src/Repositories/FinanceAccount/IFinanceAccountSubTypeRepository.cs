/*
 * Account subtype states per company: listing all of them or those under a parent account type,
 * checking existence alone or under a parent type, reading by ids across several companies for a
 * language id, and finding the finance accounts that use a subtype.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Models.FinanceAccount;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount
{
    public interface IFinanceAccountSubTypeRepository : IRepository<FinanceAccountSubTypeState>
    {
        Task<List<FinanceAccountSubTypeState>> GetByCompany(int companyId);
        Task<List<FinanceAccountSubTypeState>> GetByParentType(int companyId, int parentAccountType);
        Task<bool> ExistInCompany(int companyId, int subTypeId);
        /// <summary>
        /// Returns a HashSet drawn from enumValuesToValidate, so values absent from the company can
        /// be found by set difference.
        /// </summary>
        Task<HashSet<int>> GetExistingEnumValuesInCompany(int companyId, IReadOnlyCollection<int> enumValuesToValidate);
        Task<IReadOnlyCollection<FinanceAccountSubTypeState>> GetByIdsWithLcid(IEnumerable<int> ids, IEnumerable<int> companyIds, int lcid);
        Task<bool> ExistForParentInCompany(int companyId, int subTypeId, int parentAccountType);

        Task<List<FinanceAccountModel>> GetFinanceAccountsWithSubTypeId(int subtypeId);
    }
}
