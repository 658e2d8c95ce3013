/*
 * Updates payment details on a single transaction, lists residual (elimination) rows, and manages
 * the current user's cost-code assignments for residuals, which are stored as EqualizationCost
 * rows owned by that user. Every handler first checks finance access for the company involved,
 * then either runs a stored procedure or builds an OrmLite query. The batch cost-code handler
 * calls the reminders Get to fetch candidate rows. It checks the chosen transactions against the
 * cost code's limits in SQL and again in memory, then replaces the user's EqualizationCost rows
 * for those transactions inside one database transaction.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Shared; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.EmployeePortal; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Shared; (namespace held by no part)
// using static WorkBook.Shared.ServiceModel.Shared.Enumerations; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        [RequiredRole(RoleEnum.Controller)]
        public async Task<Transactions> Post(DebtorTransactionsUpdatePaymentInformationRequest request)
        {
            // The transaction is loaded first because its CompanyId, not anything in the request,
            // drives the access check and the later lookups.
            var Trans = await Db.SingleAsync<Transactions>(Db.From<Transactions>().Where(x => x.Id == request.Id));
            if (Trans == null) throw new WorkBookServerException("Invalid transaction id");
            await CheckAccessToFinance(Trans.CompanyId, true);

            // A pay mode is validated only when it is supplied and differs from the stored one;
            // the procedure call below still receives every request field, including nulls.
            if (request.PayModeId.HasValue && request.PayModeId != Trans.PayModeId)
            {
                var PayMode = await ResolveAsync<PayModeCreditorVisualization>(new CreditorPaymentModeVisualizationRequest { Id = request.PayModeId.Value, CompanyId = Trans.CompanyId });
                if (PayMode == null) throw new WorkBookServerException("Invalid payment mode id");
                if (!PayMode.Active) throw MessageException(MessageEnum.InactiveRecordNotAllowedForBooking);
            }
            if (request.PayMethodId.HasValue && request.PayMethodId != Trans.PayMethodId)
            {
                // A changed pay method needs request.PayModeId even when the transaction already
                // has a pay mode, because that id is sent as the ReferenceType of the lookup.
                if (request.PayModeId is null) throw new WorkBookServerException("You cant have a payment method without a payment mode");
                var payment = await ResolveAsync<PaymentModeVisualization>(new PaymentModeRequest { CompanyId = Trans.CompanyId, ReferenceType = (int)request.PayModeId, ReferenceId = (int)request.PayMethodId });
                if (payment == null) throw new WorkBookServerException("Invalid payment method id");
                if (!request.PayIdentifyingNumber.IsNullOrEmpty())
                {
                    // The identifying number is checked only when the pay method changes, and the
                    // value returned by the check replaces the caller's value before it is stored.
                    var checkReferenceNumber = await ResolveAsync<CreditorInvoicePaymentIdentifyingNumberCheckResponse>(new VendorInvoicePaymentIdentifyingNumberCheckRequest { PaymentMethodId = (int)request.PayMethodId, PaymentIdentifyingNumber = request.PayIdentifyingNumber }, "POST");
                    request.PayIdentifyingNumber = checkReferenceNumber.PaymentIdentifyingNumber;
                }
            }
            using (var sp = Db.SqlProc("ArpCreditorTransactionPayInfoUpdate", new { int1 = UserSession.UserId, int2 = request.Id, str1 = request.Comment, int3 = request.PayMethodId, int4 = request.PayModeId, str2 = request.PayCreditorNumber, str3 = request.PayIdentifyingNumber, str4 = request.BankRegistrationNumber, str5 = request.BankAccountNumber, str6 = request.SwiftNumber, str7 = request.IbanNumber }))
            {
                await sp.ExecuteNonQueryAsync();
                // The transaction is re-read through DebtorTransactionRequest so the caller gets
                // the record as it stands after the procedure ran.
                return await ResolveAsync<Transactions>(new DebtorTransactionRequest { Id = request.Id, CompanyId = Trans.CompanyId });
            }
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task<List<Elimination>> Get(EliminationsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            // For the VENDOR type any account id is discarded and not sent to the procedure; every
            // other type must name an account.
            if (request.TypeId == (int)Enumerations.EAccountType.VENDOR) { request.AccountId = null; }
            else if (request.AccountId == null) { throw new WorkBookServerException("Invalid account id"); }
            // This is the same procedure as the reminders Get, but with Int4 false and a journal
            // number instead of the amount and currency filters.
            using (var sp = Db.SqlProc("ArpEqTmpList", new { Int1 = UserSession.UserId, Int2 = request.CompanyId, Int3 = request.TypeId, Int4 = false, Int5 = 0, Bool3 = false, Int6 = request.AccountId, str1 = request.JournalNumber }))
            {
                // The cut date is applied in memory after the procedure returns, keeping rows due
                // on or before it; without a cut date every row is returned.
                if (request.Cutdate != null) return (await sp.ConvertToListAsync<Elimination>()).Where(x => x.DueDate <= request.Cutdate).ToList();
                else return await sp.ConvertToListAsync<Elimination>();
            }
        }

        public async Task<List<Elimination>> Get(FinanceAccountRemindersRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            // The batch cost-code handler also calls this to get the candidate rows it may assign.
            using (var sp = Db.SqlProc("ArpEqTmpList", new { Int1 = UserSession.UserId, Int2 = request.CompanyId, Int3 = request.TypeId, Int4 = true, Doub1 = request.MaxRemaining, Null1 = request.Currency, Int6 = request.AccountId }))
            {
                return await sp.ConvertToListAsync<Elimination>();
            }
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task Post(RemindersClearTransactionRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            // Only rows owned by the current user and tied to transactions on the given account
            // are deleted; other users' rows stay.
            var sp = Db.From<EqualizationCost>();
            sp.Join<AccountReceivableTransactions>((x, y) => x.TransactionId == y.Id);
            sp.Where<AccountReceivableTransactions>(x => x.AccountId == request.AccountId);
            sp.Where<EqualizationCost>(x => x.OwnerEmployeeId == UserSession.UserId);
            await Db.ParameterizeDeleteAsync(sp);
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task<bool> Post(RemindersCostCodeTransactionRequest request)
        {
            // Access is checked against the cost code's company rather than any company in the
            // request, so an unknown cost id fails before the check.
            var cost = await Db.SingleByIdAsync<ResidualCostCode>(request.CostId);
            if (cost == null) throw new WorkBookServerException("ResidualCostCode does not exist");
            await CheckAccessToFinance(cost.CompanyId, true);
            // This single-transaction path runs the procedure without the amount or percentage
            // checks that the batch handler makes, and it returns true once the procedure
            // finishes.
            using (var sp = Db.SqlProc("ArpEqResidualApplyCostTmp", new { int1 = UserSession.UserId, int2 = request.TransactionId, int3 = request.CostId }))
            {
                await sp.ExecuteNonQueryAsync();
                return true;
            }
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task Post(RemindersCostCodeTransactionsRequest request)
        {
            if (request.TransactionIds == null) throw new ArgumentNullException(nameof(request.TransactionIds));

            var arpEqCost = await Db.SingleByIdAsync<ResidualCostCode>(request.CostId);
            if (arpEqCost == null) throw new WorkBookServerException("Invalid cost id");
            await CheckAccessToFinance(arpEqCost.CompanyId, true);

            // Admin-only cost codes can be applied only by users whose account type is SysAdmin.
            if (arpEqCost.AdminOnly)
            {
                if(UserSession.UserAccountType != (int)UserAccountTypeEnum.SysAdmin)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AccessToAddingCheckChecklistDenied), MessageEnum.AccessToAddingCheckChecklistDenied);
                }
            }

            // Alle residuals der er markeret
            var arpChecklist = await Get(new FinanceAccountRemindersRequest()
            {
                AccountId = request.AccountId,
                CompanyId = request.CompanyId,
                Currency = request.Currency,
                MaxRemaining = request.MaxRemaining,
                TypeId = request.TypeId
            });


            // The join keeps only the requested ids found among the reminder rows and yields those
            // Elimination objects; unknown ids drop out silently, and a repeated id yields its row
            // twice. The query is deferred, so each later enumeration reruns it, and any filters
            // added to it, against the current state of those objects.
            var checklist = request.TransactionIds.Join(
                                        arpChecklist,
                                        x => (int?)x,
                                        y => y.Id,
                                        (x, y) => y
                                        );
            //Er der transactioner, som skal ignoreres
            var transactions = Db.From<AccountReceivableTransactions>();
            // The SQL check is limited to the chosen transactions.
            transactions.WBIn(x => x.Id, checklist.Select(x => x.Id.Value));

            // This raw WHERE clause matches chosen transactions that have a remaining amount and
            // that exceed a limit the cost code defines. Each limit is added only when it is set,
            // and its value is passed as a parameter.
            var SQLWhere = $@"dbo.ArpTransGetRemAmt({Db.Column<AccountReceivableTransactions>(x => x.Id, true)}, null, null) IS NOT NULL";
            if (arpEqCost.MaxAmount != null)
            {
                // The amount test uses the absolute remaining amount. For example, with MaxAmount
                // 10, a remaining amount of -25 gives 25 > 10, so the row matches.
                SQLWhere += $@"{Environment.NewLine}AND ABS(dbo.ArpTransGetRemAmt({Db.Column<AccountReceivableTransactions>(x => x.Id, true)}, null, null)) > @MaxAmount";
                transactions.Params.Add(CreateSqlParameter("MaxAmount", SqlDbType.Decimal, arpEqCost.MaxAmount, ParameterDirection.Input, 18, 2));
            }
            if (arpEqCost.MaxPct != null)
            {
                // The percentage test divides the remaining amount by the original amount. For
                // example, 5 remaining of 100 original gives 0.05, which matches only when MaxPct
                // is below 0.05.
                SQLWhere += $@"{Environment.NewLine}AND (dbo.ArpTransGetRemAmt({Db.Column<AccountReceivableTransactions>(x => x.Id, true)}, null, null) / {Db.Column<AccountReceivableTransactions>(x => x.OriginalAmount, true)}) > @MaxPercent";
                transactions.Params.Add(CreateSqlParameter("MaxPercent", SqlDbType.Decimal, arpEqCost.MaxPct, ParameterDirection.Input, 18, 2));
            }
            transactions.UnsafeWhere(SQLWhere);
            transactions.Select(x => x.Id);

            var tmp = await Db.WBSelectAsync<AccountReceivableTransactions, int>(transactions);
            // Any matching row rejects the whole request, before anything is deleted or written.
            if (tmp.Count > 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccessToAddingCheckChecklistDenied), MessageEnum.AccessToAddingCheckChecklistDenied);
            }

            //Filter. Er der blev fundet noget skal den heller ikke gemmes
            checklist = checklist.Where(a => (a.RemainingAmount * SignFuntion(a.OriginalAmount) <= arpEqCost.MaxAmount
                                               || (a.RemainingAmount / a.OriginalAmount) <= arpEqCost.MaxPct)
                                               && (a.CostId == null || request.Overwrite));

            // Overskriv, vi skal gemme det denne her nye kode
            foreach (var item in checklist)
            {
                // This sets CostId on the shared Elimination objects themselves, so later
                // enumerations of checklist see the new value.
                item.CostId = request.CostId;
            }

            // The delete and the insert run in one transaction, so the user's rows for these
            // transactions are either fully replaced or left unchanged.
            await CreateTransactionAsync(async () =>
            {
                var sp = Db.From<EqualizationCost>();
                sp.Where(x => x.OwnerEmployeeId == UserSession.UserId);
                sp.WBIn(x => x.TransactionId, checklist.Select(x => x.Id.Value));
                await Db.ParameterizeDeleteAsync(sp);

                // Only rows that carry a cost code are turned into new EqualizationCost records.
                checklist = checklist.Where(c => c.CostId != null);

                var data = new List<EqualizationCost>();
                foreach (var item in checklist)
                {
                    data.Add(new EqualizationCost()
                    {
                        OwnerEmployeeId = UserSession.UserId,
                        CostId = item.CostId,
                        TransactionId = item.Id.Value
                    });
                }
                await Db.InsertAllAsync(data);
            });
        }

        /// <summary>
        /// Returns 1, 0, -1, or null for a null amount. For example, a remaining -8 on an original
        /// -100 becomes -8 × -1 = 8, which is then compared with MaxAmount.
        /// </summary>
        private int? SignFuntion(decimal? Amount) => Amount == null ? null : (Amount > 0 ? 1 : (Amount == 0 ? 0 : -1));
    }
}
