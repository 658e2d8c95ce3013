/*
 * Handles creditor payable headers for a company's finance data. A payment identification number
 * comes from a stored procedure that returns its result through an input-output parameter.
 * Patching walks the request's headers in order: it validates persisted ones, patches each header
 * and its lines, resolves bank and payment-mode credential ids, optionally checks the
 * identification number, and runs credit-limit checks. Cheque visualization is handed to a
 * resolved logic service for the session company's licence. File creation for the account logic
 * runs inside a transaction on this service's connection.
 */
using System.Data;
using System.Data.Common;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.FinancialPartners;
using WorkBook.Integration.Skat.Logic.Account;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.Shared.Utility.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    [Authenticate]
    public partial class CreditorService : WorkBookService
    {
        #region Private Methods

        /// <summary>
        /// Loads the creditor by request id and throws CreditorNotFound when absent; finance access
        /// for the creditor's company is checked before the stored procedure runs.
        /// </summary>
        private async Task<string> GeneratePaymentIdentificationNumber(CreditorInvoiceGeneratePaymentIdentificationNumberRequest request)
        {
            var creditor = await Db.SingleByIdAsync<FinancialPartner>(request.Id);
            if (creditor == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorNotFound), MessageEnum.CreditorNotFound);
            }

            // Check access
            await CheckAccessToFinance(creditor.CompanyId);

            var command = Db.SqlProc("VendInvCheckCreditorPayIdentifyingNum", new
            {
                UserId = UserSession.UserId,
                CompanyId = creditor.CompanyId,
                CreditorId = creditor.Id,
                PaymentMethodId = request.PaymentMethodId,
                InvoiceNumber = request.InvoiceNumber
            });

            using (command)
            {
                // The procedure writes its result into this input-output parameter, limited to 20
                // characters, so the value can only be read after execution completes.
                var parameterPayParIdentifyingNum =
                    command.AddParam("PayIdentifyingNum", direction: ParameterDirection.InputOutput, size: 20);

                await command.ExecuteNonQueryAsync();

                var payParIdentifyingNum = parameterPayParIdentifyingNum.ParseDbParameter<string>();
                return payParIdentifyingNum;
            }
        }

        // A method that will construct the entire FinancialPartnerPaymentProposal (kind of) of a creditor
        // we want to result an object that we can use to patch the object the user is working with
        public async Task<FinancialPartnerPaymentProposal> PatchCreditorPayableHeaders(FinancialPartnerPaymentLinesPatchRequest request)
        {
            // The header list on the converted request is both the input for patching and the list
            // echoed back in the returned proposal.
            var patchRequest = request.ConvertTo<FinancialPartnerPaymentProposalPatchRequest>();
            var creditor = await Db.SingleByIdAsync<FinancialPartner>(patchRequest.FinancialPartnerId);

            // Together, errorLog and preventError decide whether the finally block runs
            // CheckIncomplete; once either is set, the loop is already leaving through a rethrown
            // exception.
            string errorLog = null;
            FinancialPartnerPayableHeader lastPersistedPayable = null;
            bool preventError = false;

            // Caches the ids of persisted headers that already passed the posting count check, so
            // a header id repeated in the request is queried only once.
            var validatedTransactionIdList = new List<int>();
            foreach (var payableHeader in patchRequest.FinancialPartnerPayableHeaders)
            {
                try
                {
                    // Confirm that payable header is incomplete (Incomplete = 184) before patching
                    if (payableHeader.PaymentIncomePostingId != 184)
                    {
                        if (payableHeader.Id.HasValue) // Only try to find transaction among persisted transactions
                        {
                            if (!validatedTransactionIdList.Contains(payableHeader.Id.Value))
                            {
                                // Exactly one transaction on this header with a status other than
                                // 700 is required; zero or several matches reject the patch.
                                var postingCount = await Db.CountAsync<AccountingTransaction>(x => x.AccountingTransactionPayableHeaderId == payableHeader.Id && x.TransactionStatusId != 700);
                                if (postingCount != 1)
                                {
                                    throw new WorkBookMessageException(
                                        GetMessage(MessageEnum.OnlyIncompleteHeaderCanBePatched),
                                        MessageEnum.OnlyIncompleteHeaderCanBePatched);
                                }
                                else
                                {
                                    validatedTransactionIdList.Add(payableHeader.Id.Value);
                                }
                            }
                        }
                    }

                    var headerConvertTo = payableHeader.ConvertTo<FinancialPartnerPaymentProposalHeader>();
                    // The patched header returned here is changed further below and then passed to
                    // PatchMany together with its lines.
                    var headerPatch = await Patch<FinancialPartnerPayableHeader>(headerConvertTo);
                    var header = headerPatch.Value;

                    // Credentials are looked up only when both a registration number and a
                    // non-zero account type are given; otherwise any previous link is cleared.
                    if (!payableHeader.BankRegNo.IsNullOrEmpty() && !payableHeader.BankAccountTypeId.IsNullOrZero())
                    {
                        // look up bank creds for company using reg number, used account type and partner id
                        var bankaccountCreds = await Db.SqlScalarAsync<int>(@"SELECT ""Id"" from ""FinancialPartnerBankCompanyCreds"" WHERE ""BankRegistrationNumber""=@BankRegNo
                        AND ""BankAccountNumber""=@BankAccountNumber AND ""BankAccountTypeId""=@BankAccountTypeId AND ""PartnerRoleType"" = 'Creditor' AND ""CompanyId"" = @CompanyId", new
                        {
                            BankRegNo = payableHeader.BankRegNo,
                            BankAccountNumber = payableHeader.BankAccountNumber.ToString(),
                            BankAccountTypeId = payableHeader.BankAccountTypeId,
                            CompanyId = creditor.CompanyId
                        });

                        // A scalar result of zero or below, including the case where no row
                        // matches, is stored as null rather than as an id.
                        header.FinancialPartnerBankCompanyCredsId = bankaccountCreds > 0 ? (int?)bankaccountCreds : null;
                    }
                    else
                    {
                        header.FinancialPartnerBankCompanyCredsId = null;
                    }

                    PaymentModeCreditorCompany paymentMode = null;
                    PaymentModeCreditorCode paymentCode = null;
                    PaymentModeCreditorPurpose paymentPurpose = null;

                    if (!payableHeader.PaymentMode.IsNullOrEmpty())
                        paymentMode = await Db.SingleByIdAsync<PaymentModeCreditorCompany>(payableHeader.PaymentMode);

                    if (!payableHeader.PaymentCodeId.IsNullOrZero())
                        paymentCode = await Db.SingleByIdAsync<PaymentModeCreditorCode>(payableHeader.PaymentCodeId);

                    if (!payableHeader.PaymentPurposeId.IsNullOrZero())
                        paymentPurpose = await Db.SingleByIdAsync<PaymentModeCreditorPurpose>(payableHeader.PaymentPurposeId);


                    // All three payment-mode parts must resolve to existing rows; if any id is
                    // empty or not found, the credentials link is cleared.
                    if (paymentCode != null && paymentMode != null && paymentPurpose != null)
                    {
                        // try to find the newly added paymentmode credits set, if not, set to null

                        var paymentModeCreds = await Db.SqlScalarAsync<int>(@"
                        SELECT ""Id"" FROM ""FinancialPartnerPaymentModeCompanyCreds""
                        WHERE ""CompanyId"" = @CompanyId AND ""PaymentModeCodeId"" = @PaymentModeCodeId AND
                        ""PaymentModeCreditorCompanyId"" = @PaymentModeCreditorCompanyId AND ""PaymentModePurposeId"" = @PaymentModePurposeId ORDER BY ""Id"" DESC", new
                        {
                            CompanyId = creditor.CompanyId,
                            PaymentModeCodeId = paymentCode.Id,
                            PaymentModeCreditorCompanyId = paymentMode.Id,
                            PaymentModePurposeId = paymentPurpose.Id
                        }); // get the first one for now
                        // The query sorts by Id descending, so when several credential rows match,
                        // the highest id is used.
                        header.PaymentModeCreditorCompanyCredsId = paymentModeCreds > 0 ? (int?)paymentModeCreds : null;
                    }
                    else
                    {
                        header.PaymentModeCreditorCompanyCredsId = null;
                    }

                    // When the check below is skipped, this default-constructed response supplies
                    // the IsValid value written to the header.
                    var invoice = new CreditorInvoicePaymentIdentifyingNumberCheckResponse();

                    // Only if header has payment identification number and none exist in database we check it
                    if (!payableHeader.NumberForPaymentIdentification.IsNullOrEmpty() && patchRequest.FinancialPartnerId.HasValue && !payableHeader.IsPaymentIdentificationNumberRegistered)
                    {
                        invoice = await Post(new CreditorInvoicePaymentIdentifyingNumberCheckRequest
                        {
                            CompanyId = creditor.CompanyId,
                            Id = patchRequest.FinancialPartnerId.Value,
                            IsPaymentIdentificationNumberRegistered = payableHeader.IsPaymentIdentificationNumberRegistered,
                            SearchString = payableHeader.NumberForPaymentIdentification,
                            DepartmentId = payableHeader.DepartmentId,
                            ProjectId = payableHeader.ProjectId
                        });
                    }

                    // Patches the header together with its payment lines, and the returned value
                    // replaces the local header, so the credit-limit logic below sees the result
                    // of this patch.
                    var payable = await PatchMany<FinancialPartnerPayableHeader, FinancialPartnerPaymentProposalLine>(header, payableHeader.FinancialPartnerPayableLines);
                    header = payable.Value;
                    header.IsPaymentIdentificationNumberValid = invoice.IsValid ? true : false;

                    // The credit limit of a header is checked when a different persisted header
                    // follows it. For example, headers A, A, B check A when B is reached, and B is
                    // checked after the loop.
                    if (header.Id is not null &&
                        header.Id != 0 &&
                        lastPersistedPayable != null &&
                        lastPersistedPayable.Id != header.Id)
                    {
                        await CheckCreditLimitFor<FinancialPartnerPayableHeader>(lastPersistedPayable, creditor);
                    }

                    lastPersistedPayable = header;
                } 
                // Catch WorkBookMessageException that is only due to check for header being incomplete (Incomplete = 184);
                // Check can be prevented so patching will not be disturbed by checkIncomplete
                catch (WorkBookMessageException m) when (m.MessageEnum == MessageEnum.OnlyIncompleteHeaderCanBePatched)
                {
                    // Rethrown so the whole patch stops; the flag only suppresses the
                    // CheckIncomplete call in the finally block.
                    preventError = true;
                    throw;
                }
                // Catch other errors
                catch(Exception e)
                {
                    // Keeps the message so the finally block skips CheckIncomplete, then rethrows
                    // so the loop stops at the failing header.
                    errorLog = e.Message;
                    throw;
                }
                finally
                {
                    // On success this runs after each header, so CheckIncomplete is called once
                    // per header for the same financial partner.
                    if (string.IsNullOrEmpty(errorLog) && !preventError)
                        await CheckIncomplete<FinancialPartnerPayableHeader>(patchRequest.FinancialPartnerId);
                }
            }

            // Covers the final header, which no later header triggered a check for; nothing runs
            // when no header was processed.
            if (lastPersistedPayable != null)
                await CheckCreditLimitFor<FinancialPartnerPayableHeader>(lastPersistedPayable, creditor);

            // Update CreditorInvoices status here
            if (request.CreditorInvoiceId.HasValue)
                PatchAdHoc<CreditorInvoice>(request.CreditorInvoiceDataObject);

            // The proposal carries the creditor id and the request's header list as received, not
            // the patched header objects built in the loop.
            var financialPartnerPaymentProposal = new FinancialPartnerPaymentProposal
            {
                CreditorId = patchRequest.FinancialPartnerId,
                FinancialPartnerPayableHeaders = patchRequest.FinancialPartnerPayableHeaders,
            };

            return financialPartnerPaymentProposal;
        }

        /// <summary>
        /// Finance access is validated with function access for the requested company. The licence
        /// passed to the logic is the first one whose company matches the session's company, or
        /// null if none does.
        /// </summary>
        private async Task<List<CreditorPayableChequeVisualization>> VisualizeCreditorPayableCheque(CreditorPayableChequeVisualizationRequest request)
        {
            var user = await GetUser();
            var isValid = await CheckAccessToFinance(companyId: request.CompanyId, validateFunctionAccess: true);
            var result = await ResolveService<ICreditorPayableChequeLogic>().VisualizeChequeAsync(request.CreditorPayableHeaderIds, user.CompanyProdGroupLicences.FirstOrDefault(x => x.CompanyId == user.UserSession.CompanyId));
            return result;
        }

        /// <summary>
        /// Maps integer keys to strings and hands them unchanged to the account logic's
        /// CreateFiles.
        /// </summary>
        private async Task CreateFiles(Dictionary<int, string> lookup)
        {
            // ReuseConnection is called before the transaction opens, and this service's Db is
            // handed to the resolved logic, so file creation runs on the same connection inside
            // that transaction.
            ReuseConnection();

            await this.CreateTransactionAsync(async () =>
            {
                await ResolveService<ISkatAccountLogic>(new { Db = Db }).CreateFiles(lookup);
            });
        }

        #endregion
    }
}
