/*
 * Read endpoints for debtor finance data. Expanded debtor records are gated by the session's
 * account type, while the reminder and reminder-text endpoints pass through CheckAccessToFinance.
 * List endpoints check the requested debtor or company before querying. Single-record endpoints
 * must load the row first, because only the row names the debtor or company to check against. A
 * missing reminder operation invoice returns null, while a missing transaction or reminder text
 * throws.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.BusinessModel.PatchFinance.Debtor; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Utility; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.Config.DefaultConfigurations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
// using WorkBook.Shared.ServiceModel.WorkBookAccessRequired; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.DataAccess.FinanceAdminsitration; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    [Authenticate]
    public partial class DebtorService : WorkBookService
    {
        #region Debts

        /// <summary>
        /// Batch endpoint: the Id of every request in the array is gathered into one
        /// SelectByIdsAsync call, so a single database round trip serves all of them.
        /// </summary>
        public async Task<List<FinancialPartner>> Post(params DebtorRequest[] requests)
        {
            // Account types whose numeric value is at or below UserAccountType.WorkBook may read
            // the records. Any higher value throws before the database is touched.
            if (this.UserSession.UserAccountType <= (int)UserAccountType.WorkBook)
                return await this.Db.SelectByIdsAsync<FinancialPartner>(requests.Select(x => x.Id));
            else
                throw new WorkBookMessageException("You're not permitted to see expanded debtor information.");
        }

        #endregion

        #region Reminders

        public async Task<List<DebtorReminderOperationInvoice>> Any(FinanceDebtorReminderOperationInvoicesRequest request)
        {
            await this.CheckAccessToFinance(request.DebtorId);

            // With OperationInclude null, the include filter is dropped and rows match on reminder
            // and debtor alone. For example, a request for reminder 5 and debtor 9 returns every
            // matching row, whatever its flag.
            if (request.OperationInclude.HasValue)
                return await this.Db.SelectAsync<DebtorReminderOperationInvoice>(x => x.DebtorReminderId == request.DebtorReminderId && x.DebtorId == request.DebtorId && x.OperationInclude == request.OperationInclude);
            else
                return await this.Db.SelectAsync<DebtorReminderOperationInvoice>(x => x.DebtorReminderId == request.DebtorReminderId && x.DebtorId == request.DebtorId);
        }

        public async Task<DebtorReminderOperationInvoice> Any(FinanceDebtorReminderOperationInvoiceRequest request)
        {
            DebtorReminderOperationInvoice debtorReminderOperationInvoice = await this.Db.SingleByIdAsync<DebtorReminderOperationInvoice>(request.Id);

            // The access check needs the row's DebtorId, so it runs only after a row is found. A
            // missing id skips the check and returns null to the caller.
            if (debtorReminderOperationInvoice != null)
                await this.CheckAccessToFinance(debtorReminderOperationInvoice.DebtorId);

            return debtorReminderOperationInvoice;
        }

        #endregion

        #region ReminderTexts

        public async Task<AccountReceivableTransactions> Any(AccountReceivableTransactionRequest request)
        {
            AccountReceivableTransactions accountReceivableTransactions = await this.Db.SingleByIdAsync<AccountReceivableTransactions>(request.Id);

            if (accountReceivableTransactions != null)
            {
                // Access is checked against the transaction's CompanyId rather than a debtor, and
                // the record is returned only after that check completes.
                await this.CheckAccessToFinance(accountReceivableTransactions.CompanyId, true);
                return accountReceivableTransactions;
            }
            else
                throw new WorkBookServerException("AccountReceivableTransactions does not exist");
        }

        public async Task<DebtorReminderText> Any(FinanceDebtorRemindersTextRequest request)
        {
            DebtorReminderText debtorReminderText = await this.Db.SingleByIdAsync<DebtorReminderText>(request.Id);

            if (debtorReminderText != null)
            {
                await this.CheckAccessToFinance(debtorReminderText.CompanyId, true);
                return debtorReminderText;
            }
            else
                throw new WorkBookServerException("DebtorReminderText does not exist");
        }

        public async Task<List<DebtorReminderText>> Any(FinanceDebtorRemindersTextsRequest request)
        {
            // The company check comes before the query, so the select runs only for requests that
            // pass it.
            await this.CheckAccessToFinance(request.CompanyId, true);

            return await this.Db.SelectAsync<DebtorReminderText>(x => x.CompanyId == request.CompanyId);
        }

        #endregion

    }
}
