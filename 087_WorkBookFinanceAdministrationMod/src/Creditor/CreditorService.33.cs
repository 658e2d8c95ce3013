/*
 * Two creditor endpoints. The first puts a single receivable/payable transaction's payment on hold
 * or takes it off hold. It loads the transaction only while an amount is still open, validates the
 * company and reason, runs the hold logic, notifies about a linked creditor invoice, and returns
 * the reloaded transaction. The second reruns a partner payment recalculation procedure, sends a
 * notification, and returns the refreshed header. Both check finance write access before touching
 * data.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Creditor;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Sets transaction payment on hold
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="MessageException"></exception>
        public async Task<Transactions> Any(CreditorTransactionSetParkedRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, writeAccess: true);

            var comment = request.Comment;
            // A null ReasonId means the request clears the hold; any non-null value sets it.
            var paymentOnHold = request.ReasonId != null;
            int? reasonId = request.ReasonId;

            var transactionQuery = Db.From<AccountReceivableTransactions>().Where(x => x.Id == request.TransactionId);
            var idColumn = transactionQuery.Column<AccountReceivableTransactions>(x => x.Id, true);
            // The raw filter calls a database function with the qualified id column, so a
            // transaction with nothing left to pay returns null, just like a missing one.
            transactionQuery.UnsafeWhere($"dbo.ArpTransGetRemAmt({idColumn}, NULL, NULL) <> 0");

            var transaction = await Db.SingleAsync(transactionQuery);
            // This company check runs before the null check, so a transaction from another company
            // gets a server exception rather than the refresh message.
            if (transaction is not null && transaction.CompanyId != request.CompanyId)
            {
                throw new WorkBookServerException("Invalid CompanyId value");
            }

            if (transaction is null)
            {
                //transaction not found or nothing left to pay
                throw MessageException(MessageEnum.OperationCanNotCreateTransactionPleaseRefreshSearchResult); //error 67028
            }

            // Example: a request with ReasonId 7 for a transaction whose PaymentOnHoldStatus is
            // already 7 is rejected with the not-on-hold message.
            if (reasonId == 7 && transaction.PaymentOnHoldStatus == 7)
            {
                throw MessageException(MessageEnum.TransactionsAreNotOnHold); //error 67072
            }

            // When the hold is cleared, any comment and reason from the request are dropped, so
            // the logic receives nulls.
            if (!paymentOnHold)
            {
                comment = null;
                reasonId = null;
            }

            await RunInProcessAsync(async () =>
            {
                var financeCreditorSetParkedLogic = ResolveService<FinanceCreditorSetParkedLogic>();
                financeCreditorSetParkedLogic.Logic_SetAccountPaymentOnHold(request.TransactionId, paymentOnHold, comment,
                    reasonId);
            });

            // Only when ReferenceType is 9 is ReferenceId loaded as a creditor invoice and
            // broadcast as an update.
            if (transaction.ReferenceType == 9)
            {
                var creditorInvoice = await Db.SingleByIdAsync<CreditorInvoice>(transaction.ReferenceId);
                SendToChannel(new CreditorInvoiceNotification(creditorInvoice, NotificationType.Update));
            }

            // The transaction is read again after the logic runs, so the response reflects the new
            // hold state.
            return await Db.SingleByIdAsync<Transactions>(request.TransactionId);
        }

        public async Task<FinancialPartnerPaymentHeaderVisualization> Any(FinancialPartnerPaymentHeaderVisualizationRecalcRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, writeAccess: true);

            // Filtering on both CompanyId and Id makes a payment belonging to another company look
            // absent.
            var payment = await Db.SingleAsync<FinancialPartnerPaymentHeaderVisualization>(x => x.CompanyId == request.CompanyId && x.Id == request.Id);
            if (payment == null)
                throw new WorkBookServerException("Invalid CompanyId value");

            using (var command = Db.SqlProc("ArpCrPayCreateRecalc", new { CompanyId = UserSession.UserId, Id = request.Id }, false))
            {
                // The notification and response come only after the procedure has finished.
                await command.ExecuteNonQueryAsync();

                SendToChannel(new CreditorPaymentNotification()
                {
                    Id = request.Id,
                    CompanyId = request.CompanyId,
                    ResourceId = UserSession.UserId
                });

                // Resolving the normal visualization request builds the returned header the same
                // way as an ordinary read.
                return await ResolveAsync<FinancialPartnerPaymentHeaderVisualization>(new FinancialPartnerPaymentHeaderVisualizationRequest
                {
                    Id = request.Id,
                    CompanyId = request.CompanyId,
                });
            }
        }
    }
}
