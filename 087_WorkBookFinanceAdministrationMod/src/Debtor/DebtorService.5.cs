/*
 * Finance-role endpoints that manage pending eliminations, which pair account receivable
 * transactions so that they offset each other. Before writing, each Post resolves the financial
 * partner behind the request to find its company, passes that company to CheckAccessToFinance, and
 * then hands the work to a stored procedure with the current user's id or the transaction ids. The
 * per-user working state is kept in FinancialPartnerEmployeeElimination rows keyed by employee.
 * The Delete endpoint wipes those rows for the calling user. Only the equalization endpoint pushes
 * a channel notification once its procedure has run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.DataAccess.Extensions;
using WBRole = WorkBook.Shared.Constants.Roles;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(FinanceAccountEliminationsEqualizationRequest request)
        {
            // Both transactions are loaded before any checks run, because every later step
            // compares or reuses their fields.
            var parentAccountTransaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(request.ParentAccountTransactionId);
            var eliminationAccountTransaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(request.EliminationId);
            if(parentAccountTransaction == null || eliminationAccountTransaction == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpDoesNotExist), MessageEnum.ArpDoesNotExist);
            }

            // A pairing may only join transactions that share both the company and the receivable
            // account. Mixed pairs are rejected before any write.
            if (parentAccountTransaction.CompanyId != eliminationAccountTransaction.CompanyId 
                || parentAccountTransaction.AccountId != eliminationAccountTransaction.AccountId)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionCompanyDoesNotMatch), MessageEnum.ArpTransactionCompanyDoesNotMatch);
            }

            // Only CompanyId is projected, so the other fields of finPartner stay unset. The
            // account id is taken from the elimination transaction, which the check above has
            // shown equals the parent's account id.
            var finPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == eliminationAccountTransaction.AccountId)
                .Select(x => x.CompanyId));

            if (finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist), MessageEnum.ArpTransactionAccountDoesNotExist);
            }

            // Because && short-circuits, the existence query runs only for a create or delete
            // request that has no settle amount. It looks for any row of the current user that
            // uses the elimination as either its debit or its credit transaction.
            var clearTemp = request.CreateOrDelete && !request.SettleAmount.HasValue && await Db.ExistsAsync<FinancialPartnerEmployeeElimination>(x => x.EmployeeId == UserSession.UserId &&
                    (x.DbTransactionId == request.EliminationId || x.CrTransactionId == request.EliminationId));

            if (clearTemp)
            {
                //Kan ikke frassortere disse, de ligger i ens egne updaterede Posteringer
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpCantFshortYourOwnTransactions), MessageEnum.ArpCantFshortYourOwnTransactions);
            }

            // The access check runs after every lookup and validation and before either procedure
            // writes anything.
            await CheckAccessToFinance(finPartner.CompanyId);
            // A settle amount switches to an amount update on the existing pair. Without one,
            // CreateOrDelete decides whether the pair is created or removed.
            if (request.SettleAmount.HasValue)
            {
                using var sp = Db.SqlProc("ArpEqTmpAmtUpdate", new
                {
                    ArpTransactionID1 = request.ParentAccountTransactionId,
                    ArpTransactionID2 = request.EliminationId,
                    Amount = request.SettleAmount
                });
                await sp.ExecuteNonQueryAsync();
            }
            else
            {
                using var sp = Db.SqlProc("ArpEqTmpModify", new
                {
                    Create = request.CreateOrDelete,
                    ArpTransactionID1 = request.ParentAccountTransactionId,
                    ArpTransactionID2 = request.EliminationId
                });
                await sp.ExecuteNonQueryAsync();
            }
            // Listeners get the elimination transaction's AccountId and CompanyId rather than the
            // transaction id. They receive the same "Update" action whichever procedure ran.
            base.SendToChannel("FinanceAccountEliminiationUpdated", new { EliminationAccountTransactionId = eliminationAccountTransaction.AccountId, eliminationAccountTransaction.CompanyId, Action = "Update" });
            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(EliminationsRemoveRequest request)
        {
            // Here the whole FinancialPartner row is fetched, and its CompanyId drives the access
            // check.
            var finPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));
            if (finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist), MessageEnum.ArpTransactionAccountDoesNotExist);
            }

            await CheckAccessToFinance(finPartner.CompanyId);
            // The procedure gets the caller's user id together with the request's Residual and
            // AccountId. Any filtering by user is done inside the procedure.
            using var sp = Db.SqlProc("ArpEqRemoveOtherUsersEq", new
            {
                UserId = base.UserSession.UserId,
                request.Residual,
                request.AccountId
            });
            await sp.ExecuteNonQueryAsync();

            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(EliminationsAutoSuggestRequest request)
        {
            var finPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));
            if (finPartner == null)
            {
                // The partner must exist before the automatic suggestion runs against its account.
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist));
            }

            await CheckAccessToFinance(finPartner.CompanyId);
            // The procedure is called with the caller's id and the account, and AutoTypeFixedAmt
            // is always passed as 1.
            using var sp = Db.SqlProc("ArpEqAuto", new
            {
                UserId = base.UserSession.UserId,
                ArpAccountId = request.AccountId,
                AutoTypeFixedAmt = 1
            });
            await sp.ExecuteNonQueryAsync();

            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(EliminationsAutoMatchRequest request)
        {
            var finPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));
            if (finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist));
            }

            await CheckAccessToFinance(finPartner.CompanyId);
            // This mirrors the suggestion endpoint and passes the same arguments, but calls the
            // matching-amounts procedure.
            using var sp = Db.SqlProc("ArpEqAutoMatchingAmounts", new
            {
                UserId = base.UserSession.UserId,
                ArpAccountId = request.AccountId,
                AutoTypeFixedAmt = 1
            });
            await sp.ExecuteNonQueryAsync();

            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Delete(EliminationsClearRequest request)
        {
            // The filter is the calling user alone, so every elimination row of that user is
            // deleted across all accounts. No access check runs beforehand.
            var ex = Db.From<FinancialPartnerEmployeeElimination>()
                .Where(x => x.EmployeeId == UserSession.UserId);

            var result = await Db.ParameterizeDeleteAsync(ex);

            return true;
        }
    }
}
