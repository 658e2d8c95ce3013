/*
 * Handles creditor requests for a company's finance area. It deletes accounts in batches and finds
 * a creditor's supplier resource. It sets or clears the payment-on-hold state of an open payable
 * transaction. It reads and recalculates payment proposal headers, mails remittance advice with a
 * report attached to creditors, and reads creditor payment modes and methods. Most handlers call
 * CheckAccessToFinance with the relevant company before reading or changing data. Many hand work
 * to other handlers by building a new request and passing it to ResolveAsync. After a change, they
 * send a notification through SendToChannel so clients can refresh.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Module.ServiceModel.Requests; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using System.Text;
using System.IO;
using WorkBook.Utility.Enums;
using DocumentReferenceTypeEnum = WorkBook.Shared.Constants.RefTypeEnum;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Passes each request's Id to the single-account delete handler as a new request. The
        /// calls are awaited one after another and their results are ignored. If one call throws,
        /// the loop stops and the remaining ids are not deleted.
        /// </summary>
        public async Task<bool> Delete(AccountDeleteRequest[] requests)
        {
            foreach (var d in requests)
                await ResolveAsync<bool>(new AccountDeleteRequest { Id = d.Id });

            return true;
        }

        public async Task<ResourceSimpleDTO> Get(CreditorSupplierRequest request)
        {
            // Reads the SupplierResourceID of the partner with the given Id, but only when that
            // partner is a creditor.
            int? supplierId = await Db.ScalarAsync<int>(Db.From<FinancialPartner>()
                .Where(x => x.AccountType == (int)FinancialPartnerAccountTypeEnum.Creditor && x.Id == request.Id)
                .Select(x => x.SupplierResourceID));

            if (supplierId.HasValue)
            {
                // Looks up the supplier resource by the id found above. SingleAsync yields null
                // when no resource has that id.
                return await Db.SingleAsync<ResourceSimpleDTO>(x => x.Id == supplierId);
            }

            return null;
        }

        public async Task<FinancialPartner> Get(CreditorByVendorIdRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The partner must match the supplier resource id, the company and the creditor
            // account type. A vendor that is a creditor in another company therefore returns null.
            return await Db.SingleAsync(Db.From<FinancialPartner>()
                .Where(x => x.SupplierResourceID == request.Id && x.CompanyId == request.CompanyId && x.AccountType == (int)FinancialPartnerAccountTypeEnum.Creditor));
        }

        /// <summary>
        /// Set/reset payment on hold state on creditor invoice (creditor) transaction
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<Transactions> Post(CreditorTransactionSetParkedRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var comment = request.Comment;
            // A present ReasonId means "put on hold" and a null one means "release". For example,
            // ReasonId null gives paymentOnHold false, and the comment is then discarded below.
            var paymentOnHold = request.ReasonId != null;
            var reasonId = request.ReasonId;

            var transQuery = Db.From<AccountReceivableTransactions>().Where(x => x.Id == request.TransactionId);
            // Adds raw SQL that calls the database function ArpTransGetRemAmt on the qualified Id
            // column. Only transactions with a nonzero remaining amount are found, so a fully
            // settled transaction comes back null and ends in TransactionNotFound.
            transQuery.UnsafeWhere($"dbo.ArpTransGetRemAmt({transQuery.Column<AccountReceivableTransactions>(x => x.Id, true)}, NULL, NULL) <> 0");
            var trans = await Db.SingleAsync(transQuery);

            // The company check runs before the null check. A transaction from another company is
            // rejected with a server exception rather than a not-found message.
            if (trans != null && trans.CompanyId != request.CompanyId)
                throw new WorkBookServerException("Invalid CompanyId value");

            if (trans == null)
                throw MessageException(MessageEnum.TransactionNotFound);

            // A transaction that is already in a payment proposal cannot be placed in one again.
            if (reasonId == (int)AccountReceivablePayableOnHoldReasonEnum.PaymentProposal && trans.PaymentOnHoldStatus == (int)AccountReceivablePayableOnHoldReasonEnum.PaymentProposal)
                throw MessageException(MessageEnum.TransactionAlreadyInValidPaymentProposal);

            // When releasing, comment and reason are cleared so the stored hold details are reset,
            // not kept.
            if (!paymentOnHold)
            {
                comment = null;
                reasonId = null;
            }

            await RunInProcessAsync(async () =>
            {
                if (reasonId == null && paymentOnHold)
                    reasonId = (int)AccountReceivablePayableOnHoldReasonEnum.Other;

                ReuseConnection();
                // The actual update is delegated to the payment-on-hold handler. It receives the
                // flag, reason, comment and transaction id wrapped in a
                // PaymentOnHoldVisualization.
                await ResolveAsync<bool>(new UpdatePaymentOnHoldStatusRequest
                {
                    PaymentOnHoldValuesToUpdate = new PaymentOnHoldVisualization(paymentOnHold, reasonId, comment, null, request.TransactionId)
                });
            });

            // Only transactions that come from a creditor invoice trigger a grid refresh. The
            // invoice is loaded through the transaction's ReferenceId.
            if (trans.ReferenceType == (int)ReferenceTypeEnum.CreditorInvoice)
            {
                var invoice = await Db.SingleByIdAsync<CreditorInvoice>(trans.ReferenceId);
                SendToChannel(new CreditorInvoiceNotification(invoice, NotificationType.UpdateInGrid));
            }

            // Reloads the transaction after the update so the caller sees the new hold state.
            return await Db.SingleByIdAsync<Transactions>(request.TransactionId);
        }

        [RequiredRole("2")]
        public async Task<List<FinancialPartnerPaymentHeaderVisualization>> Get(FinancialPartnerPaymentHeaderVisualizationsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Returns every payment header visualization of the company, with no further filter.
            return await Db.SelectAsync<FinancialPartnerPaymentHeaderVisualization>(x => x.CompanyId == request.CompanyId);
        }

        [RequiredRole("2")]
        public async Task<FinancialPartnerPayableHeader> Get(FinancialPartnerPaymentHeader request)
        {
            // The request carries no company, so the header is loaded first and its own CompanyId
            // is used for the access check. A missing header returns null without a check.
            var header = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(request.Id);
            if (header != null)
            {
                await CheckAccessToFinance(header.CompanyId);
            }
            return header;
        }

        public async Task<List<FinancialPartnerPaymentHeaderVisualization>> Get(FinancialPartnerPaymentHeaderVisualization[] requests)
        {
            // Starts from the shared payment proposal query and narrows it with WBIn to the ids of
            // the given items.
            var sq = await paymentproposalSqlExpression(null);
            sq.WBIn(x => x.Id, requests.Select(x => x.Id));

            return await Db.WBSelectAsync(sq);
        }

        [RequiredRole("2")]
        public async Task<FinancialPartnerPaymentHeaderVisualization> Get(FinancialPartnerPaymentHeaderVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Both company and id must match, so an id belonging to another company returns null.
            return await Db.SingleAsync<FinancialPartnerPaymentHeaderVisualization>(x => x.CompanyId == request.CompanyId && x.Id == request.Id);
        }

        [RequiredRole("2")]
        /// <summary>
        /// Recalculate created payment
        /// </summary>
        /// <param name="request"></param>
        public async Task<FinancialPartnerPaymentHeaderVisualization> Post(FinancialPartnerPaymentHeaderVisualizationRecalcRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The lookup also serves as the company check. A payment that does not exist in the
            // given company raises the same "Invalid CompanyId value" error.
            var payment = await Db.SingleAsync<FinancialPartnerPaymentHeaderVisualization>(x => x.CompanyId == request.CompanyId && x.Id == request.Id);
            if (payment == null)
                throw new WorkBookServerException("Invalid CompanyId value");

            // Runs the stored procedure ArpCrPayCreateRecalc with the payment id and the current
            // user's id. The using block disposes the command afterwards.
            using (var sp = Db.SqlProc("ArpCrPayCreateRecalc", new { ARPPayId = request.Id, PerId = UserSession.UserId }))
            {
                await sp.ExecuteNonQueryAsync();

                // Announces the recalculated payment to listeners, with the current user as
                // ResourceId.
                SendToChannel(new CreditorPaymentNotification()
                {
                    Id = request.Id,
                    CompanyId = request.CompanyId,
                    ResourceId = UserSession.UserId,
                });

                // Rereads the header through the single-header handler, which repeats the access
                // check and returns the recalculated values.
                return await ResolveAsync<FinancialPartnerPaymentHeaderVisualization>(new FinancialPartnerPaymentHeaderVisualizationRequest { Id = request.Id, CompanyId = request.CompanyId });
            }
        }

        [RequiredRole("2")]
        /// <summary>
        /// Special metode til at sende mails med attachment.
        /// Der sendes til alle med email og "Send remittence advice" = true.
        /// </summary>
        /// <param name="request"></param>
        public async Task Post(FinanceCreditorPaymentProposalSendMailRequest request)
        {
            // Joins partners to payment proposal lines by account id. Only creditors with
            // remittance advice turned on and a non-empty email are kept, and only for lines of
            // the payment in request.Id.
            var q = Db.From<FinancialPartner>();
            q.Join<FinancialPartnerPaymentProposal>((fp, fppp) => fp.Id == fppp.AccountReceivablePayableAccountId);
            q.Where(x => x.CreditorSendRemittanceAdvice == true && x.AccountType == (int)FinancialPartnerAccountTypeEnum.Creditor && x.Email != null && x.Email != "");
            q.Where<FinancialPartnerPaymentProposal>(x => x.AccountReceivablePayablePayId == request.Id);
            // SelectDistinct keeps one row per creditor, so a creditor with several proposal lines
            // gets a single mail.
            q.SelectDistinct();

            var data = await Db.SelectAsync(q);
            // When no creditor qualifies, the caller gets the NoRemittanceAdviceMailTo message
            // instead of an empty result.
            if (data.Count() == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoRemittanceAdviceMailTo), MessageEnum.NoRemittanceAdviceMailTo);

            // The access check uses the company of the first partner found. It runs after the
            // query but before any draft is created.
            var firstFP = data.FirstOrDefault();
            if(firstFP != null)
                await CheckAccessToFinance(firstFP.CompanyId);

            // Each creditor gets its own mail draft, addressed to the creditor's email and using
            // the request's subject, with the current user as owner.
            foreach (var fp in data)
            {
                var maildraft = await ResolveAsync<MailDraft>(new MailDraftCreateRequest
                {
                    Draft = new MailDraft
                    {
                        ResourceId = UserSession.UserId,
                        To = fp.Email,
                        Subject = request.Subject
                    }
                });

                // The attachment request below carries only the report id and draft id. The
                // report's parameter values are therefore stored first: value 1 is the payment id
                // and value 2 is this creditor's id, so each creditor's report covers only its own
                // lines.
                var parameters = new ReportParameterValuesUpdateRequest
                {
                    Id = (int)ReportIdEnum.AppFinanceCreditorPaymentProposal
                };
                parameters.Add("FormCtlValueId1", request.Id.ToString());
                parameters.Add("FormCtlValueId2", fp.Id.ToString());
                await ResolveAsync(parameters);

                // Add the report as an attachment
                await ResolveAsync(new ReportToDraftAttachmentRequest
                {
                    Id = (int)ReportIdEnum.AppFinanceCreditorPaymentProposal,
                    DraftId = maildraft.Id
                });

                // Save the body as a document
                if (!string.IsNullOrEmpty(request.Body))
                {
                    // The body text is encoded as UTF-8 and saved as a text document on the draft,
                    // replacing any existing one. When the body is empty or null, nothing is
                    // saved.
                    using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(request.Body)))
                    {
                        await ResolveAsync(new SaveDocumentRequest
                        {
                            RefType = (int)DocumentReferenceTypeEnum.MailDraft,
                            RefId = maildraft.Id,
                            InsertMode = (int)DocumentInsertModesEnum.OverrideExisting,
                            Format = "text", // save as text
                            RequestStream = stream
                        });
                    }
                }
            }
        }

        [RequiredRoleAttribute("2")]
        public async Task<List<PaymentModeCreditorType>> Get(CreditorPaymentModeTypesRequest request)
        {
            // Returns all creditor payment mode types, with no filter.
            SqlExpression<PaymentModeCreditorType> paymentmodecreditortypeQuery = Db.From<PaymentModeCreditorType>();

            return await Db.SelectAsync<PaymentModeCreditorType>(paymentmodecreditortypeQuery);
        }

        [RequiredRoleAttribute("2")]
        public async Task<PaymentModeCreditorCompany> Get(DefaultCompanyCreditorPaymentDefinitionRequest request)
        {
            // A null request is rejected before any access check or query.
            if(request is null)
            {
                throw new ArgumentException("Request is null", nameof(request));
            }

            // Finance access for the company is checked before any data is read.
            await CheckAccessToFinance(request.CompanyId, true);

            // OrmLite's SingleAsync returns null when no row matches. With several matches it
            // returns only the first.
            return await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.CompanyId == request.CompanyId && x.Default);
        }

        [RequiredRoleAttribute("2")]
        public async Task<PaymentModeVisualization> Get(DefaultCompanyCreditorPaymentMethodRequest request)
        {
            if(request is null)
            {
                throw new ArgumentException("Request is null", nameof(request));
            }

            await CheckAccessToFinance(request.CompanyId, true);

            // Finds the company's payment mode whose ReferenceType equals the requested
            // DefinitionId. It returns null when none matches.
            return await Db.SingleAsync<PaymentModeVisualization>(x => x.CompanyId == request.CompanyId && x.ReferenceType == request.DefinitionId);
        }

        [RequiredRoleAttribute("2")]
        public async Task<List<PaymentModeCreditorCompany>> Get(CompanyCreditorPaymentMethodsRequest request)
        {
            SqlExpression<PaymentModeCreditorCompany> paymentmethodQuery = Db.From<PaymentModeCreditorCompany>()
                                                                              .Where(x => x.CompanyId == request.CompanyId);

            // The query is only built at this point. It runs after the access check passes.
            await CheckAccessToFinance(request.CompanyId, true);

            // When Active is false, no filter is added, so both active and inactive methods are
            // returned.
            if(request.Active)
            {
                paymentmethodQuery.Where(x => x.Active == request.Active);
            }

            return await Db.SelectAsync<PaymentModeCreditorCompany>(paymentmethodQuery);
        }

        [RequiredRoleAttribute("2")]
        public async Task<PaymentModeCreditorCompany> Get(CompanyDefaultPaymentMethodRequest request)
        {
            if (request is null)
            {
                throw new ArgumentException("Request is null", nameof(request));
            }
            
            await CheckAccessToFinance(request.CompanyId, true);

            // Prefers the row with DefaultPaymentMethodId 1. Otherwise it falls back to any row
            // for the company, or null if the company has none.
            var paymentMethodCompanyDefaultPaymentMethod = await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.CompanyId == request.CompanyId && x.DefaultPaymentMethodId == 1);

            // A company with no default-method row falls through to the looser query below.
            if (paymentMethodCompanyDefaultPaymentMethod is not null)
            {
                return paymentMethodCompanyDefaultPaymentMethod;
            }
            else
            {
                return await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.CompanyId == request.CompanyId);
            }
        }
    }
}
