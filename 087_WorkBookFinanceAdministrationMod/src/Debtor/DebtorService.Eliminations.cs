/*
 * Handles elimination work on receivable transactions for a financial partner: pairing two
 * transactions, removing eliminations, finalising and auto-suggesting. Each handler first checks
 * that the stored rows it depends on exist. It then calls CheckAccessToFinance with the company
 * taken from the stored financial partner, before any stored procedure writes. The writes are done
 * by stored procedures keyed by the session user's id, parent and elimination ids, or account and
 * residual. Every handler returns true when it completes, and every failure surfaces as a
 * WorkBookMessageException with a message enum.
 */
using ServiceStack;
using WorkBook.FinanceAdministration.BusinessModel.Models;
using WorkBook.FinanceAdministration.Logic.ReceivablePayable;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Constants.Settings;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Settings.Models;
using System.Runtime;
using ServiceStack.OrmLite;
using System.Linq;
using ServiceStack.Logging;
using WorkBook.FinanceAdministration.Module.Validators.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.Models.Debtor;
using WorkBook.FinanceAdministration.Module.Models.Debtor;
using WorkBook.Integration.Pagero.Logic.Services;
using WorkBook.Integration.Pagero.BusinessModel.Models;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.FinanceAdministration.Logic.CompanyAdministration;
using WorkBook.Shared.ServiceModel.Constants.Sales.Order.Invoice;
using WorkBook.Shared.ServiceModel.Constants.Finance.Master;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.FinanceAdministration.BusinessModel.Models.Operations;
using System.Data.Common;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Operations;
using Microsoft.Extensions.Logging;
using WorkBook.Shared.ServiceModel.CustomResponses.FinanceAdministration.Settings;
using WorkBook.Integration.Skat.Logic.Services;
using WorkBook.Integration.Skat.BusinessModel.Models;
using WorkBook.Shared.ServiceModel.CustomResponses.FinanceAdministration.ReceivablePayable;
using WorkBook.FinanceAdministration.Logic.Operations;
using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.Assets;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine.Attribute;
using WorkBook.RestEngine.Shared.Roles;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using ReceivablePayableConstants = WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.ReceivablePayable.ReceivablePayable;
using WorkBook.Settings.Logic;
using FinanceAdministration = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceAdministration;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.Task;
using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.AI.Abstractions;
using WorkBook.Shared.ServiceModel.Constants.Mailing.AI;
using WorkBook.Shared.ServiceModel.DTO.Mailing.AI;
using WorkBook.AI.BusinessModels.Models.Interfaces;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.Constants;
using WorkBook.Shared.ServiceModel.CustomResponses.FinanceAdministration.General;
using WorkBook.RestEngine.Constants;
using WorkBook.Integration.Pagero.Core.Models.Models.Connection;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets;
using WorkBook.FinanceAdministration.Module.Validators.Operations;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    [Authenticate]
    public partial class DebtorService : WorkBookService
    {
        #region Finance Account Eliminations Equalization Request

        /// <summary>
        /// Pairs or unpairs an elimination transaction with a parent transaction, or sets a settle
        /// amount on an existing pair, then notifies listeners about the account.
        /// </summary>
        public async Task<bool> Any(FinanceAccountEliminationsEqualizationRequest request)
        {
            var parentTransaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(request.ParentAccountTransactionId);
            var eliminationAccountTransaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(request.EliminationId);

            // Either id missing fails the whole request with the same message, whichever of the
            // two transactions was not found.
            if (parentTransaction == null || eliminationAccountTransaction == null)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.DEBTOR_DOES_NOT_EXIST), Shared.Constants.MessageEnum.DEBTOR_DOES_NOT_EXIST);
            }

            // Both transactions must sit on the same company and the same account, so a pair never
            // spans two debtors. For example, parent on account 10 and elimination on account 11
            // is rejected even when the company matches.
            if (parentTransaction.CompanyId != eliminationAccountTransaction.CompanyId || parentTransaction.AccountId != eliminationAccountTransaction.AccountId)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.TRANSACTION_NOT_ON_SAME_DEBTOR), Shared.Constants.MessageEnum.TRANSACTION_NOT_ON_SAME_DEBTOR);
            }

            // Only CompanyId is projected from the partner row, since the access check below needs
            // nothing else. A null result means the account id on the transactions has no partner
            // row.
            var financialPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == eliminationAccountTransaction.AccountId).Select(x => x.CompanyId));

            if (financialPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.FINANCIAL_PARTNER_NOT_FOUND), Shared.Constants.MessageEnum.FINANCIAL_PARTNER_NOT_FOUND);
            }

            // The employee-elimination check applies only when CreateOrDelete is true and no
            // SettleAmount was sent; amount updates and calls with CreateOrDelete false skip it.
            var checkEmployeeEliminationExist = request.CreateOrDelete && request.SettleAmount == null;

            // Rejects the request when the session user already has an employee elimination row
            // that uses EliminationId as either its debit or its credit transaction.
            if (checkEmployeeEliminationExist && await Db.ExistsAsync<FinancialPartnerEmployeeElimination>(x => x.EmployeeId == UserSession.UserId && (x.DbTransactionId == request.EliminationId || x.CrTransactionId == request.EliminationId)))
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.ATTEMPTING_TO_SELECT_YOUR_USER_AS_EMPLOYEE), Shared.Constants.MessageEnum.ATTEMPTING_TO_SELECT_YOUR_USER_AS_EMPLOYEE);
            }

            // Access is checked against the partner's company after all existence checks and
            // before either procedure runs, so a denied user causes no writes.
            await CheckAccessToFinance(financialPartner.CompanyId, true);

            // A non-null SettleAmount takes this branch, and CreateOrDelete is then not sent to
            // any procedure.
            if (request.SettleAmount != null)
            {
                using var updateCommand = Db.SqlProc("ArpEqTmpAmtUpdate", new { ParentId = request.ParentAccountTransactionId, EliId = request.EliminationId, Amount = request.SettleAmount });
                await updateCommand.ExecuteNonQueryAsync();
            }
            else
            {
                // Without an amount, CreateOrDelete is passed through unchanged and the procedure
                // decides between adding and removing the pairing.
                using var command = Db.SqlProc("ArpEqTmpModify", new { CreateOrDelete = request.CreateOrDelete, ParentId = request.ParentAccountTransactionId, EliId = request.EliminationId });

                await command.ExecuteNonQueryAsync();
            }

            // The account and company come from the elimination transaction, which the check above
            // proved equal to the parent's, so either transaction would give the same values.
            SendToChannel("FinanceAccountEliminiationUpdated", new
            {
                eliminationAccountTransaction.AccountId,
                eliminationAccountTransaction.CompanyId,
                Type = "Update"
            });

            return true;
        }

        #endregion

        #region Eliminations Remove request
        public async Task<bool> Any(EliminationsRemoveRequest request)
        {
            // Loads the whole partner row, although only CompanyId is used afterwards.
            var financialPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));

            if (financialPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.FINANCIAL_PARTNER_NOT_FOUND), Shared.Constants.MessageEnum.FINANCIAL_PARTNER_NOT_FOUND);
            }

            await CheckAccessToFinance(financialPartner.CompanyId, true);

            // Runs with the session user's id, the residual and the account from the request,
            // after access to the partner's company has been confirmed.
            using var command = Db.SqlProc("ArpEqRemoveOtherUsersEq", new { UserSession.UserId, request.Residual, request.AccountId });
            await command.ExecuteNonQueryAsync();

            return true;
        }
        #endregion

        #region Eliminations Finalise Request

        public async Task<bool> Any(EliminationsFinaliseRequest request)
        {
            // The lookups and the suggestion delete run inside one CreateTransactionAsync call, so
            // they share a single transaction scope.
            await CreateTransactionAsync(async () =>
            {
                var result = await Db.SingleAsync<AccountReceivableTransactions>(x =>
            x.Remaining == request.Residual && !x.IsClosed && !x.IsSuggested);
                if (result != null)
                {
                    // Deleting by the user id clears gen_SuggestedArpEqActions keyed to the
                    // current user once an open, unsuggested transaction with the residual amount
                    // is found.
                    await Db.DeleteByIdAsync<gen_SuggestedArpEqActions>(UserSession.UserId);
                }
                else
                {
                    // Reaching here means no open, unsuggested row matched, so this query collects
                    // the unsuggested rows with that remaining amount whether closed or not.
                    var unSettled = await Db.SelectAsync<AccountReceivableTransactions>(x =>
                        x.Remaining == request.Residual && !x.IsSuggested);

                    // Passes only when at least one such row exists and all of them are closed.
                    // For example, zero rows throws, while two closed rows let the call return
                    // true.
                    if (unSettled.Count == 0 || unSettled.Any(x => !x.IsClosed))
                    {
                        // In this branch result is always null, so the logged result object is
                        // empty and only the class and method names identify the failure.
                        logger.LogError("{Class} - {Method} : Failed to find or close the existing transaction {@Result}", "DebtorService", "Any EliminationsFinaliseRequest", result);
                        throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.UNABLE_TO_CLOSED_EXISTING_TRANSACTION), Shared.Constants.MessageEnum.UNABLE_TO_CLOSED_EXISTING_TRANSACTION);
                    }
                }
            });

            return true;
        }
        #endregion Eliminations Finalise Request

        #region Eliminations Auto Suggest Request

        /// <summary>
        /// Loads the partner, checks access and runs the same procedure with the same parameters as
        /// the EliminationsRemoveRequest handler above.
        /// </summary>
        public async Task<bool> Any(EliminationsAutoSuggestRequest request)
        {
            var financialPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));

            if (financialPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.FINANCIAL_PARTNER_NOT_FOUND), Shared.Constants.MessageEnum.FINANCIAL_PARTNER_NOT_FOUND);
            }

            await CheckAccessToFinance(financialPartner.CompanyId, true);

            using var command = Db.SqlProc("ArpEqRemoveOtherUsersEq", new { UserSession.UserId, request.Residual, request.AccountId });

            await command.ExecuteNonQueryAsync();

            return true;
        }

        #endregion
    }
}
