/*
 * Handles debtor-side finance actions: deleting an equalization record that links a creditor
 * transaction to a debtor transaction, approving a debtor reminder, updating a reminder operation,
 * and creating a new reminder operation. Before writing, these methods call CheckAccessToFinance
 * for the owning company with write access; the call throws when permission is missing. Approval
 * and creation hand the work to stored procedures and then read the DebtorReminder row back, so
 * the caller gets the state the procedure left. Posting a DebtorReminderOperation turns the object
 * into a patch dictionary and goes through Patch, which applies it and reloads the row through
 * Get.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
using static ServiceStack.OrmLite.Dapper.SqlMapper;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.FinanceAdministration.Module.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    /// <summary>
    /// Service providing methods for debtors.
    /// </summary>
    public partial class DebtorService : WorkBookService
    {
        #region Accounts-Receivable-(A/R)-Open-Item

        /// <summary>
        /// Delete eliminatin/restaving (one of them).
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>True/False depending on if the delete succeeded.</returns>
        [RequiredRole("2")]
        public async Task<bool> Delete(AccountReceivableAccountPayableEqualizationDeleteRequest request)
        {
            // When both transaction ids are sent, the lookup tries them as a pair. It matches
            // either orientation, so the parent may be the creditor side or the debtor side.
            if (request.ParentTransactionId != null && request.ChildTransactionId != null)
            {
                //find ID via creditorTransaction and debtorTransaction relations
                var zeroBalance = await Db.SingleAsync<AccountReceivableAccountPayableEqualization>
                (x => (x.CreditorTransactionId == request.ParentTransactionId && x.DebtorTransactionId == request.ChildTransactionId)
                    || (x.DebtorTransactionId == request.ParentTransactionId && x.CreditorTransactionId == request.ChildTransactionId));

                // A match replaces any Id sent in the request. With no match, request.Id keeps its
                // incoming value and is used below.
                if (zeroBalance != null)
                {
                    request.Id = zeroBalance.Id;
                }
            }

            // If there is neither an Id nor a matching pair, nothing is deleted and the method
            // returns false.
            if (request.Id != null)
            {
                var accountReceivableAccountPayableEqualization = await Db.SingleByIdAsync<AccountReceivableAccountPayableEqualization>(request.Id);
                if (accountReceivableAccountPayableEqualization != null)
                {
                    // Access is checked against the company of the creditor-side transaction. If
                    // that transaction row is missing, the equalization is left in place and the
                    // result is false.
                    var transaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(accountReceivableAccountPayableEqualization.CreditorTransactionId);
                    if (transaction != null)
                    {
                        await CheckAccessToFinance(transaction.CompanyId, true); //Throws exception if the user do not have permission to perform the following action. NOTE: Hardcoded "write only access type".
                        // True is returned once the delete call completes; its affected-row count
                        // is not inspected.
                        await Db.DeleteByIdAsync<AccountReceivableAccountPayableEqualization>(request.Id); //If the data is not needed anymore, delete it.
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region DebtorReport
        /// <summary>
        /// Approves a Debtorreminder, delayed deletion of DebtorReminder.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>Request approved DebtorReminder.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminder> Post(FinanceDebtorReminderApproveRequest request)
        {
            // Unlike Delete, a missing reminder raises WorkBookServerException instead of
            // returning a value.
            var debtorReminder = await Db.SingleByIdAsync<DebtorReminder>(request.Id);
            if (debtorReminder != null)
            {
                await CheckAccessToFinance(debtorReminder.CompanyId, true);
                // The procedure receives the acting user and the reminder id. The row is re-read
                // after execution so that any changes the procedure made appear in the returned
                // object.
                using (var sp = Db.SqlProc("DebtorReminderApprove", new
                {
                    UserId = UserSession.UserId,
                    DebtorReminderId = request.Id
                }))
                {
                    await sp.ExecuteNonQueryAsync();
                    return await Db.SingleAsync<DebtorReminder>(x => x.Id == request.Id);
                }
            }
            else
            {
                throw new Shared.ServiceModel.Exceptions.WorkBookServerException("DebtorReminder does not exist");
            }
        }
        #endregion
        #region DebtorReminderOperations
        /// <summary>
        /// Updates DebtorReminderOperation.
        /// </summary>
        /// <param name="request">Updaterequest parameters.</param>
        /// <returns>Matching DebtorReminderOperation Model.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminderOperation> Post(DebtorReminderOperation request)
        {
            // Every field of the posted object goes into the patch dictionary, so a plain Post
            // follows the same save-and-reload path as a PATCH request.
            return await Patch(new FinanceDebtorReminderOperationPatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        /// <summary>
        /// Update DebtorReminderOperation.
        /// </summary>
        /// <param name="request">Patch Request parameters.</param>
        /// <returns>Updated DebtorReminderOPeration.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminderOperation> Patch(FinanceDebtorReminderOperationPatchRequest request)
        {
            // The patch operation is built for the current session's user. Execute runs before
            // Current.Id is read, so the reload uses the id the patch leaves on the object.
            var po = await this.PatchObject<DebtorReminderOperation>(_userSessionProvider, request.Patch);
            await po.Execute();
            return await Get(new FinanceDebtorReminderOperationRequest { Id = po.Current.Id });
        }
        #endregion
        /// <summary>
        /// Post Debtor Reminder.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>DebtorReminders.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminder> Post(FinanceDebtorReminderCreateNewOperationRequest request)
        {
            // Write access for the requested company is checked before the procedure runs, so a
            // denied user triggers no database change.
            await CheckAccessToFinance(request.CompanyId, true);
            using (var sp = Db.SqlProc("DebtorReminderCreateNewOperation", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                ReminderDate = request.ReminderDate,
                DebtorId = request.DebtorId,
                ArpAccountGroupId = request.ArpAccountGroupId,
                ArpGroupId = request.ArpGroupId,
                MinDaysFromLastOperation = request.MinDaysFromLastOperation,
                DueDaysFrom = request.DueDaysFrom,
                DueDaysTo = request.DueDaysTo,
                MinTotalDebtorDueAmount = request.MinTotalDebtorDueAmount,
                IncludeBlockedDebtors = request.IncludeBlockedDebtors,
            }))
            {
                // The output parameter starts at 0 and is read only after ExecuteNonQueryAsync.
                // Its value, cast to int, selects the DebtorReminder that is returned.
                var DebtorReminderId = sp.AddParam("DebtorReminderId", 0, direction: ParameterDirection.Output);
                await sp.ExecuteNonQueryAsync();
                // If no DebtorReminder row has that id, for example when the output value stays 0,
                // SingleAsync yields null and that null is returned.
                return await Db.SingleAsync<DebtorReminder>(x => x.Id == (int)DebtorReminderId.Value);
            }
        }
    }
}
