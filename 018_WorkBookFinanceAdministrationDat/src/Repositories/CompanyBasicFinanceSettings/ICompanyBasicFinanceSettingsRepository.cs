/*
 * Repository for a company's basic finance settings that also answers account checks: whether an
 * account's balance is non-zero, the data used to validate an account, and whether postings exist
 * for an account, with an optional reference type and subtype.
 */
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CompanyBasicFinanceSettings
{
    public interface ICompanyBasicFinanceSettingsRepository : IRepository<CompanyBasicFinanceSettingsModel>
    {
        Task<bool> AccountBalanceIsNotZero(int accountId, int companyId);

        Task<FinanceAccountValidationData> GetFinanceAccountDataForValidation(int accountId);

        Task<bool> PostingsExistsForGivenAccount(int accountId, int companyId, RefType? refType, RefSubType? refSubType);
    }
}
