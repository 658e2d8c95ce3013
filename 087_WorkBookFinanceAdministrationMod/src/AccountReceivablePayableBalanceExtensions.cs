using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services
{
    /// <summary>
    /// Reads the balance visualization of receivable / payable accounts (ArpListBalance) for the creditor and debtor
    /// balance requests (CreditorService, DebtorService.2), which call these on the service. Written from those callers:
    /// a company's accounts of one account type, optionally by blocked state, or one account by id; the reader needs
    /// finance access to the account's company, as the other finance reads of these services check it.
    /// </summary>
    public static class AccountReceivablePayableBalanceExtensions
    {
        public static async Task<List<AccountReceivablePayableBalanceVisualization>> getAccountsReceivablePayableBalanceVisualizationAsync(this WorkBookService service, int companyId, bool? blocked, int accountType)
        {
            await service.CheckAccessToFinance(companyId);

            var query = service.Db.From<AccountReceivablePayableBalanceVisualization>()
                .Where(x => x.CompanyId == companyId && x.ArpAccountType == accountType);

            if (blocked.HasValue)
            {
                query.Where(x => x.Blocked == blocked.Value);
            }

            return await service.Db.SelectAsync(query);
        }

        public static async Task<AccountReceivablePayableBalanceVisualization> getAccountReceivablePayableBalanceVisualizationAsync(this WorkBookService service, int id)
        {
            var account = await service.Db.SingleByIdAsync<AccountReceivablePayableBalanceVisualization>(id);

            if (account != null)
            {
                await service.CheckAccessToFinance(account.CompanyId);
            }

            return account;
        }
    }
}
