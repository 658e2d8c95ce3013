/*
 * Handles four debtor-side finance updates. The account-number and payment-information updates
 * validate their input and write changes, and the payment update writes through a stored procedure
 * and then returns the reloaded transaction. The other two manage equalization costs for an
 * account: one deletes those the current user added, and one applies a residual cost code or
 * removes the existing cost when none resolves. The first three check finance access for the
 * company before changing data. Lookups and validation of related records are delegated to other
 * request handlers through ResolveAsync.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using System.Data;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Updates an account number
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="WorkBookMessageException"></exception>
        public async Task Put(AccountChangeAccountNumber request)
        {
            // Guards against a null request before any of its properties are read for the access
            // checks.
            if (request == null)
            {
                throw new System.ArgumentNullException(nameof(request));
            }

            //Employee
            if (UserSession.UserAccountType > (int)UserAccountTypeEnum.Employee)
            {
                // Account types whose numeric value is above Employee are rejected here, before
                // the finance access check queries anything.
                throw new WorkBookMessageException("You do not have access to update this");
            }

            //Check if this user has access to finance
            await CheckAccessToFinance(request.CompanyId);

            // Validate the new account number
            if (string.IsNullOrWhiteSpace(request.NewAccountNumber))
            {
                // A blank or whitespace-only number is rejected with the posting error message
                // before any transaction is opened.
                throw new WorkBookMessageException(GetMessage(MessageEnum._POSTING_ERROR), MessageEnum._POSTING_ERROR);
            }

            // Update the account number
            await CreateTransactionAsync(() => AccountChangeAccountNumberAsync(request));
        }

        /// <summary>
        /// Updates the payment information of a debtor transaction
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="WorkBookServerException"></exception>
        public async Task<Transactions> Put(DebtorTransactionsUpdatePaymentInformationRequest request)
        {
            // Get the transaction
            var arpTransaction = await Db.SingleAsync<Transactions>(x => x.Id == request.Id);
            // The stored transaction, not the request, supplies the CompanyId used for the access
            // check and for every later lookup.
            if (arpTransaction == null)
            {
                throw new WorkBookServerException("Invalid transaction id");
            }

            // Employee
            await CheckAccessToFinance(arpTransaction.CompanyId);

            // The mode is validated only when a different one is supplied, so resending the
            // transaction's current mode skips the active check.
            if (request.PayModeId != null && request.PayModeId != arpTransaction.PayModeId)
            {
                // Get the payment mode
                var paymentMode = await ResolveAsync<PayModeCreditorVisualization>(new CreditorPaymentModeVisualizationRequest { Id = request.PayModeId.Value, CompanyId = arpTransaction.CompanyId });
                if (paymentMode == null)
                {
                    throw new WorkBookServerException("Invalid payment mode id");
                }
                if (!paymentMode.Active)
                {
                    throw MessageException(MessageEnum.I_INACTIVE_PAYMENT_MODE);
                }
            }
            // Check if the user has provided new payment method
            if (request.PayMethodId != null && request.PayMethodId != arpTransaction.PayMethodId)
            {
                // The association lookup below is keyed by the request's mode, so a changed method
                // needs a mode in the request even if the transaction already has one.
                if (request.PayModeId == null)
                {
                    throw new WorkBookServerException("You cant have a payment method without a payment mode");
                }
                // Resolve Associations
                var associationVisualization = await ResolveAsync<PaymentModeVisualization>(new PaymentModeRequest
                {
                    CompanyId = arpTransaction.CompanyId,
                    ReferenceType = request.PayModeId.Value,
                    ReferenceId = request.PayMethodId.Value
                });
                // The mode is passed as ReferenceType and the method as ReferenceId, and a null
                // result means that pairing does not resolve for the company.
                if (associationVisualization == null)
                {
                    throw new WorkBookServerException("Invalid payment method id");
                }
                // Make sure we dont have a duplicate payment identifying number
                if (!request.PayIdentifyingNumber.IsNullOrEmpty())
                {
                    // Modifies object
                    var result = await ResolveAsync<CreditorInvoicePaymentIdentifyingNumberCheckResponse>(new VendorInvoicePaymentIdentifyingNumberCheckRequest
                    {
                        PaymentMethodId = request.PayMethodId.Value,
                        PaymentIdentifyingNumber = request.PayIdentifyingNumber
                    });
                    // The returned number replaces the caller's value before it is stored. This
                    // only runs when the method changed, so a number sent with the unchanged
                    // method is written as given.
                    request.PayIdentifyingNumber = result.PaymentIdentifyingNumber;
                }
            }

            // Every payment field from the request is passed as it stands, nulls included. The
            // using declaration disposes the command when the method returns.
            using var cmd = Db.SqlProc("ArpCreditorTransactionPayInfoUpdate", new { UserID = UserSession.UserId, ID = request.Id, Comment = request.Comment, PayMethodId = request.PayMethodId, PayModeId = request.PayModeId, PayCreditorNumber = request.PayCreditorNumber, PayIdentyfingNumber = request.PayIdentifyingNumber, BankRegNo = request.BankRegistrationNumber, BankAccountNo = request.BankAccountNumber, BankSwiftNo = request.SwiftNumber, BankIBANNo = request.IbanNumber }, shouldDispose: false);
            await cmd.ExecuteNonQueryAsync();

            // The transaction is reloaded so the caller receives its state after the procedure has
            // run, rather than the pre-update entity.
            return await ResolveAsync<Transactions>(new DebtorTransactionRequest { Id = request.Id, CompanyId = arpTransaction.CompanyId });
        }

        /// <summary>
        /// Clear an equalization cost on debtor
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Put(RemindersClearTransactionRequest request)
        {
            // Employee access
            await CheckAccessToFinance(request.CompanyId);

            #region Sql
            // The join restricts the delete to equalization costs whose transaction belongs to the
            // requested account. The owner filter further down is combined with it.
            var deleteExpression = Db.From<EqualizationCost>();
            deleteExpression.Join<AccountReceivableTransactions>((x, y) => x.TransactionId == y.Id);
            deleteExpression.Where<AccountReceivableTransactions>(x => x.AccountId == request.AccountId);
            deleteExpression.Where<EqualizationCost>(x => x.OwnerEmployeeId == UserSession.UserId); // Only delete dummy reminders that you added
            #endregion

            // Delete the matching equalization costs
            await Db.ParameterizeDeleteAsync(deleteExpression);
        }

        /// <summary>
        /// Calculates residual costs. Might reserver -1 id has been passed.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Put(RemindersCostCodeTransactionRequest request)
        {
            // Stays null when CostCodeId is -1 or when the lookup finds nothing, and both cases
            // take the removal branch below.
            ResidualCostCode? cost = null;

            // Fetch cost
            if (request.CostCodeId != -1)
            {
                // Currency and reminder level are forwarded so the resolved cost code matches the
                // account's reminder context.
                cost = await ResolveAsync<ResidualCostCode>(new DebtorResidualCostCodeRequest { Id = request.CostCodeId, CompanyId = request.CompanyId, CurrencyId = request.CurrencyId, ReminderLevel = request.ReminderLevel });
            }

            // No cost code
            if (cost is null)
            {
                // Get the equalization cost id
                var deleteCommand = Db.SqlProc("ArpDebtorAccountsReceivableTransactionsResidualCostCalculate", new { CompanyID = request.CompanyId, AccountID = request.AccountId }, shouldDispose: false);
                // Only the first row is read, and its ID column names the equalization cost to
                // delete. If no row comes back, nothing is deleted.
                using var dr = await deleteCommand.ExecuteReaderAsync();
                if (dr.Read())
                {
                    await ResolveAsync<bool>(new DebtorCustomerEqualizationCostDeleteAMRequest(dr.GetInt32("ID")));
                }
                // False tells the caller that no cost code was applied, whether or not an existing
                // cost was removed.
                return false;
            }

            // Modifies object
            await ResolveAsync<bool>(new DebtorCustomerEqualizationCostPUTRequest
            {
                CompanyId = request.CompanyId,
                CostCode = cost!,
                AccountId = request.AccountId,
                FyConversionRate = request.FyConversionRate,
                LCYConversionRate = request.LCYConversionRate,
                SetAsDefaultOnCostCode = request.SetCustomerDefault
            });
            // True means the resolved cost code was passed on to the equalization cost update.
            return true;
        }
    }
}
