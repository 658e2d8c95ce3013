/*
 * Two handlers that each load a record, check finance access for its company, then act on it.
 * Finalising loads the financial partner, runs the ArpEqTmpFinalizeAll procedure with the session
 * user, account and company, and for account type 1 resolves a pay-when-paid job request in
 * process with the partner as creditor. Deleting removes a reminder text by id.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Makes it so all elimination temp data can be desisted
        /// </summary>
        public async Task Post(EliminationsFinaliseRequest request)
        { 
            // A missing partner stops the request before any access check or database change,
            // since both need the company id from this row.
            var finPartner = await Db.SingleAsync<FinancialPartner>(x=>x.Id == request.AccountId);
            if(finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ERROR_AccountNotFound));                
            }

            // Access is checked against the partner's stored company, not a value from the
            // request, and must pass before the procedure runs.
            await CheckAccessToFinance(finPartner.CompanyId);

            using (var cmd = Db.SqlProc("ArpEqTmpFinalizeAll"
                , new
                {
                    UserId = UserSession.UserId,
                    AccountId = request.AccountId,
                    CompanyId = finPartner.CompanyId
                }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            // Only account type 1 gets this follow-up; for any other type the method ends once the
            // procedure has run.
            if (finPartner.AccountType == 1)
            {
                await RunInProcessAsync(async () =>
                {
                    ReuseConnection();
                    var response = await ResolveAsync<bool>(new ProcessJobsForPayWhenPaidFromCreditorTransactionRequest()
                    {
                        CompanyId = finPartner.CompanyId,
                        CreditorId = finPartner.Id
                    });
                });
            }
        }

        /// <summary>
        /// Delete a debtor reminder text
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Delete(DebtorReminderText request)
        {
            // The row is loaded first because its company id is needed for the access check before
            // anything is deleted.
            var dbDebtorReminderText = await Db.SingleByIdAsync<DebtorReminderText>(request.Id);
            
            if (dbDebtorReminderText != null)
            {
                await CheckAccessToFinance(dbDebtorReminderText.CompanyId);
                await Db.DeleteByIdAsync<DebtorReminderText>(request.Id);
            }
            else
            {
                // A missing id throws instead of returning false, so true is the only value this
                // method returns.
                throw new WorkBookServerException("DebtorReminderText does not exist");
            }

            return true;
        }
    }
}
