/*
 * Finance account queries, mostly per company: a usage check against creditor invoices, a free
 * account number, the next line number, and dictionaries keyed by account number. It also returns
 * the sets of account ids referenced from activities, holding accounts, sales tax, VAT, AR/AP
 * groups, company settings, posting configuration and its adjustment accounts, plus an optional
 * fixed assets suspense account.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount
{
    public interface IFinanceAccountRepository : IRepository<FinanceAccountModel>
    {
        Task<bool> IsUsedInCreditorInvoice(int id);

        Task<int> FindUnusedAccountNumber(int companyId);

        Task<int> GetNextLineNumber(int companyId);

        Task<Dictionary<string, FinanceAccountModel>> GetAccountNumberLookup(int companyId, List<string> accountNumbers);

        /// <summary>
        /// This overload takes account ids, but its result is still keyed by string, like the
        /// overload that takes account numbers.
        /// </summary>
        Task<Dictionary<string, FinanceAccountModel>> GetAccountNumberLookup(int companyId, List<int> accountIds);

        Task<IReadOnlyCollection<int>> GetAccountsUsedInActivities(int companyId);

        Task<IReadOnlyCollection<int>> GetAccountsUsedInHoldingAccounts(int companyId);

        Task<IReadOnlyCollection<int>> GetAccountsUsedInSalesTax(int companyId);

        Task<IReadOnlyCollection<int>> GetAccountsUsedInVAT(int companyId);

        Task<IReadOnlyCollection<int>> GetAccountsUsedInArApGroups(int companyId);
        
        Task<IReadOnlyCollection<int>> GetAccountsUsedInCompanySettings(int companyId);

        Task<IReadOnlyCollection<int>> GetAccountsUsedInPostingConfiguration(int companyId);

        Task<int?> GetFixedAssetsSuspenseAccount(int companyId);

        Task<IReadOnlyCollection<int>> GetAccountsUsedInPostingConfigurationAdjustmentAccounts(int companyId);
    }
}
