/*
 * Handles three creditor payment-proposal actions. The first emails remittance advice to each
 * qualifying supplier on a proposal: it creates a mail draft, renders report 531 into it for that
 * supplier, and stores the typed body as a text document on the draft. The second moves the
 * proposed payment date on every line of a proposal that the current user may handle finance for,
 * and appends the change reason to a running log. The third parks one proposal settlement and its
 * payable header, writing today's date and a reason to both rows in one transaction.
 */
using ServiceStack;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Bank;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Company;
using WorkBook.Shared.ServiceModel.DTO.Integration.Pagero;
using WorkBook.Shared.ServiceModel.Requests.Core.Employee;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Integration.Pagero;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Responses.Integration.Pagero;
using BankHttpResult = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankHttpResult;
using Skat = WorkBook.Integration.Skat.Logic;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using System.Text;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using IoFile = System.IO.File;
using Constants = WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{

    /// <summary>
    /// ServiceStack's Authenticate attribute rejects requests without a session, so the
    /// UserSession.UserId reads below always have a signed-in user behind them.
    /// </summary>
    [Authenticate]
    public class CreditorService : WorkBookService
    {
        /// <summary>
        /// Sends one remittance-advice draft per supplier on the payment proposal given by
        /// request.Id.
        /// </summary>
        public async Task SendFinanceCreditorPaymentProposalEmail(FinanceCreditorPaymentProposalSendMailRequest request)
        {            
            // Only suppliers on this proposal that have remittance advice switched on and a
            // non-empty email are kept. SelectDistinct selects only partner columns, so a supplier
            // joined to several proposal lines yields one row and gets one mail.
            var supplierPaymentProposalWithEmailConfig = await Db.SelectAsync(Db.From<FinancialPartner>()
                .Join<FinancialPartner, FinancialPartnerPaymentProposal>((fp, fppp) => fp.Id == fppp.AccountReceivablePayableAccountId)
                .Where<FinancialPartner, FinancialPartnerPaymentProposal>((x, y) => x.CreditorSendRemittanceAdvice == true && x.AccountType == (int)Constants.FinancialPartnerType.Supplier && x.Email != null && x.Email != "" && y.AccountReceivablePayablePayId == request.Id)
                .SelectDistinct());

            // An empty result stops the call here with a user-facing message, before any draft is
            // created.
            if(supplierPaymentProposalWithEmailConfig.Count() == 0)
            {
                throw new WorkBookMessageException(GetMessage(Constants.MessageEnum.FIN_THE_SELECTED_PAYMENT_PROPOSAL_HAS_NO_SUPPLIERS_WITH_REMITTANCE_ADVICE_CONFIGURED), Constants.MessageEnum.FIN_THE_SELECTED_PAYMENT_PROPOSAL_HAS_NO_SUPPLIERS_WITH_REMITTANCE_ADVICE_CONFIGURED);
            }

            // Finance access is checked once, against the company of the first row, and before the
            // loop, so a refusal leaves no partial drafts behind.
            var supplierPaymentProposalWithEmailConfigItem = supplierPaymentProposalWithEmailConfig.FirstOrDefault();

            if (supplierPaymentProposalWithEmailConfigItem is not null)
            {
                await CheckAccessToFinance(supplierPaymentProposalWithEmailConfigItem.CompanyId);
            }

            foreach (var supplier in supplierPaymentProposalWithEmailConfig)
            {
                // The draft is created with PUT, owned by the current user and addressed to this
                // supplier, and its Id ties together the attachment and body steps below.
                var draft = await ResolveAsync<MailDraft>(new MailDraftCreateRequest
                    {
                        Draft = new MailDraft
                        {
                            ResourceId = UserSession.UserId,
                            To = supplier.Email,
                            Subject = request.Subject
                        }
                    }, "PUT"
                );

                // The report reads its proposal and supplier filters from stored parameter values.
                // Those values must be saved before the attachment request, which carries only the
                // report Id and the draft Id.
                var reportParameters = new ReportParameterValuesUpdateRequest
                {
                    Id = 531
                };
                reportParameters.Add("FormCtlValueId1", request.Id.ToString());
                reportParameters.Add("FormCtlValueId2", supplier.Id.ToString());

                await ResolveAsync<int>(reportParameters);

                await ResolveAsync(new ReportToDraftAttachmentRequest
                {
                    Id = 531,
                    DraftId = draft.Id,
                });

                // A null or empty body skips this step, so the draft keeps only its subject and
                // the report attachment.
                if (!string.IsNullOrEmpty(request.Body))
                {
                    // The using declaration disposes the stream at the end of each loop pass,
                    // after the save has been awaited.
                    using var bodyStream = new MemoryStream(Encoding.UTF8.GetBytes(request.Body));

                    await ResolveAsync(new SaveDocumentRequest
                    {
                        RefType = 8,
                        RefId = draft.Id,
                        InsertMode = (int)InsertMode.New,
                        Format = "text",
                        RequestStream = bodyStream
                    });
                }
            }
        }

        /// <summary>
        /// Sets a new proposed payment date on every line of the proposal. The join on
        /// EmployeeCompany limits the lines to companies where the current user has AllowFinance.
        /// </summary>
        public async Task<bool> UpdateFinanceCreditorPaymentProposalLinesPaymentDate(FinancialPartnerPaymentLinesUpdatePaymentDatesRequest request)
        {
            var query = Db.From<FinancialPartnerPaymentProposal>()
                .Join<FinancialPartnerPaymentProposal, EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true)
                .Where<FinancialPartnerPaymentProposal>(y => y.AccountReceivablePayablePayId == request.Id);

            // Only the date parts are compared, so today is accepted at any time of day. For
            // example, a date of 10 May passes when the time is now 10 May 15:00, and 9 May is
            // rejected.
            if (request.PaymentDate.Date < _dateTimeProvider.Now.Date)
            {
                throw MessageException(Constants.MessageEnum.FIN_START_DATE_INVALID);
            }

            // The rows are read before the transaction opens, and only the writes run inside it.
            var financialPartnerPaymentProposals = await Db.SelectAsync(query);

            await CreateTransactionAsync(() =>
            {
                foreach (var financialPartnerPaymentProposal in financialPartnerPaymentProposals)
                {
                    financialPartnerPaymentProposal.ProposalPaymentDate = request.PaymentDate;
                    // The reason is appended to any earlier reasons. An existing "A" plus a new
                    // "B" becomes "A\r\nB"; a null existing value is replaced by the new reason
                    // alone.
                    financialPartnerPaymentProposal.ProposalPaymentDateChangeReason = financialPartnerPaymentProposal.ProposalPaymentDateChangeReason == null ? request.PaymentDateChangeReason : financialPartnerPaymentProposal.ProposalPaymentDateChangeReason + "\r\n" + request.PaymentDateChangeReason;
                    financialPartnerPaymentProposal.ProposalPaymentDateChangeUpdatedById = UserSession.UserId;
                    // The created-by and updated-by fields are both overwritten with the current
                    // user on every change.
                    financialPartnerPaymentProposal.ProposalPaymentDateChangeCreatedById = UserSession.UserId;
                }						

                // UpdateAll is skipped when no lines matched, and the method still returns true in
                // that case.
                if(financialPartnerPaymentProposals.Count > 0)
                {
                    Db.UpdateAll(financialPartnerPaymentProposals);
                }

                // The callback does only synchronous work, so it returns a completed task.
                return Task.CompletedTask;
            });

            return true;
        }

        /// <summary>
        /// Parks the payment of a single proposal settlement, identified by
        /// request.PaymentProposalSettlementId.
        /// </summary>
        public async Task<bool> UpdateFinanceCreditorPaymentProposalLinesParkPaymentDetails(FinancialPartnerPaymentLinesParkPaymentDetailRequest request)
        {
            // The settlement is loaded only if it is not flagged deleted and its joined payable
            // header, aliased "FinancialPartnerPayableHeader", is not flagged deleted either.
            var proposalSettlementPatch =
                await GetPatchDataObject<FinancialPartnerPaymentProposalSettlement>(new { Id = request.PaymentProposalSettlementId, DeleteFlag = false },
                    new() { { "FinancialPartnerPayableHeader.AccountReceivablePayableDeleteFlag", false } },
                    (q, r) => q.Join<ServiceModel.DTO.FinanceAdministration.Account.FinancialPartnerPayableHeader>(r.ColumnDefinitions.GetColExpression<ServiceModel.DTO.FinanceAdministration.Account.FinancialPartnerPayableHeader>(p => p.Id), r.ColumnDefinitions.GetColExpression<FinancialPartnerPaymentProposalSettlement>(p => p.FinancialPartnerPayableHeaderId), "FinancialPartnerPayableHeader"));
            
            proposalSettlementPatch.SetValue(s => s.ParkedProposalPaymentDate, _dateTimeProvider.Now.Date);
            proposalSettlementPatch.SetValue(s => s.ParkedProposalPaymentDateChangeReason, request.ParkedPaymentDateChangeReason);
           
            // The payable header is loaded through the FinancialPartnerPayableHeaderId of the
            // settlement loaded above, so this call depends on that earlier load.
            var invoiceSettlementPatch =
                await GetPatchDataObject<ServiceModel.DTO.FinanceAdministration.Account.FinancialPartnerPayableHeader>(new { Id = proposalSettlementPatch.GetValue(p => p.FinancialPartnerPayableHeaderId) } );

            // Both updates write only the two named columns and select their row by the Id from
            // the loaded data. Running them in one transaction keeps the header and the settlement
            // parked together.
            await CreateTransactionAsync(async () =>
            {
                // 1. Opdatere datoen for den forslåede betaling på leverandørfakturaen.
                await Db.UpdateOnlyAsync(() => new FinancialPartnerPayableHeader
                    {
                        ParkedPaymentDate = DateTime.Today.Date,
                        ParkedPaymentDateChangeReason = request.ParkedPaymentDateChangeReason
                    },
                    new[] { nameof(FinancialPartnerPayableHeader.ParkedPaymentDate), nameof(FinancialPartnerPayableHeader.ParkedPaymentDateChangeReason) },
                    p => p.Id == invoiceSettlementPatch.GetValue(p => p.Id),
                    token: CancellationToken);

                // 2. Opdatere datoen for den forslåede betaling på udbetalingsforslaget.
                await Db.UpdateOnlyAsync(() => new FinancialPartnerPaymentProposalSettlement
                    {
                        ParkedProposalPaymentDate = DateTime.Today.Date,
                        ParkedProposalPaymentDateChangeReason = request.ParkedPaymentDateChangeReason
                    },
                    new[] { nameof(FinancialPartnerPaymentProposalSettlement.ParkedProposalPaymentDate), nameof(FinancialPartnerPaymentProposalSettlement.ParkedProposalPaymentDateChangeReason) },
                    p => p.Id == proposalSettlementPatch.GetValue(p => p.Id),
                    token: CancellationToken);
            });

            // The method reports success with true once the transaction has completed.
            return true;
        }
    }
}
