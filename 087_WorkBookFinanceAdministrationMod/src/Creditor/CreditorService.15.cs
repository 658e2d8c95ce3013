/*
 * Books a creditor payment and reverts a booked one. The booking handler first moves a payment
 * under preparation to ReadyForApproval and runs approval. It then reads the header again and, if
 * the payment is approved for execution, calls the ArpCrPayBookIt procedure to get a journal
 * number. It checks that journal for cheque transactions and builds the result message. The revert
 * handler sets the payment back to under preparation and calls ArpCrPayBookRevert only when the
 * header has a non-zero journal number. Both handlers send a CreditorPaymentNotification whatever
 * the outcome.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Data;
// using WorkBook.FinanceAdministration.Integration.FileGeneration.Interfaces; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Models.Response; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.Models.Response; (namespace held by no part)
// using WorkBook.RestEngine.Controllers; (namespace held by no part)
// using WorkBook.RestEngine.Interfaces; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Constants; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Extensions.RestEngine; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
// using WorkBook.Shared.ServiceModel.Enums.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Models.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Payloads; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Payloads.FinanceAdministration.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using WorkBook.Shared.StorageProvider.Interfaces; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    [Authenticate]
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Tries to approve and book the payment, then reports the journal number, whether a cheque
        /// row exists and a matching message; a payment that does not reach ApprovedForExecution
        /// comes back with a null journal number.
        /// </summary>
        public async Task<FinancialPartnerPaymentApproveVisualization> Post(FinancialPartnerPayableVisualizationBookLineRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var payment = await Get(new FinancialPartnerPaymentHeader { Id = request.Id });

            var approvalQueue = new List<FinancialPartnerPayableApprover>();

            // A payment under preparation is first moved to ReadyForApproval by the current user,
            // and the new requester entry is passed on to be added with the approval.
            if (payment.ApprovalStatus == (int)ApprovalStateEnum.UnderPreparation)
            {
                payment.ApprovalStatus = (int)ApprovalStateEnum.ReadyForApproval;
                payment.CreateResourceId = UserSession.UserId;

                // Only ApprovalStatus and CreateResourceId are written, so the current user
                // becomes the payment's creator for the approval that follows.
                await Db.UpdateOnlyFieldsAsync(payment, x => new { x.ApprovalStatus, x.CreateResourceId }, x => x.Id == payment.Id);

                // Marks every approver row of this payment that holds a rejection and is not yet
                // deleted as Deleted, so earlier rejections do not carry into the new approval
                // round.
                await Db.UpdateOnlyFieldsAsync(new FinancialPartnerPayableApprover { Deleted = true }, x => x.Deleted, x => x.ArpPayId == payment.Id && x.RejectedResourceId != null && x.Deleted == false);

                approvalQueue.Add(new FinancialPartnerPayableApprover
                {
                    ArpPayId = payment.Id,
                    RoleId = (int)FinanceApproverRoleEnum.PaymentRequester,
                    Priority = (int)FinancePaymentApproverPriorityEnum.PaymentRequester,
                    ResourceId = UserSession.UserId,
                    AddedByResourceId = UserSession.UserId
                });
            }

            // Statuses are compared as integers, so any state ordered below ApprovedForExecution
            // goes through approval; approvalQueue is empty unless the payment was just moved out
            // of UnderPreparation.
            if (payment.ApprovalStatus < (int)ApprovalStateEnum.ApprovedForExecution)
            {
                await ApproveInternal(new List<int> { payment.Id }, false, approversToAdd: approvalQueue);
            }

            // Read again because ApproveInternal may have changed the stored status; the local
            // object only reflects the update made above.
            payment = await Get(new FinancialPartnerPaymentHeader { Id = request.Id });

            int? journalNumber = null;
            if (payment.ApprovalStatus == (int)ApprovalStateEnum.ApprovedForExecution)
            {
                using var cmd = Db.SqlProc("ArpCrPayBookIt", new
                {
                    pResourceId = UserSession.UserId,
                    pCompanyId = request.CompanyId,
                    pArpPayId = request.Id,
                    pMode = -1
                });

                // ADO.NET counts CommandTimeout in seconds, so the booking procedure may run a
                // little over ten minutes.
                cmd.CommandTimeout = 610;

                // The procedure returns the journal it booked into through this output parameter.
                var journalNumberParameter = cmd
                    .AddParam(name: "JournNo", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await cmd.ExecuteNonQueryAsync();

                // The output value is read as a nullable int, with null as the fallback, so a
                // later check of HasValue decides whether a journal exists.
                journalNumber = SqlParametersValidator.ParseDbParameter<int?>(journalNumberParameter, null);
            }

            // Sent on every path, including when nothing was booked.
            SendToChannel(new CreditorPaymentNotification { Id = request.Id, CompanyId = request.CompanyId, ResourceId = UserSession.UserId });

            var chequeExists = false;

            // The query is only built here; it runs only when a journal number exists.
            var @query = Db
                    .From<AccountReceivableTransactions>()
                    .Where(x =>
                        x.JournalNumber == journalNumber &&
                        x.CompanyId == request.CompanyId &&
                        x.ChequeNumber != null);

            if (journalNumber.HasValue)
            {
                if (await ServiceStackHacks.ExistsAsync(Db, query))
                {
                    chequeExists = true;
                }
            }

            var message = string.Empty;
            // With journal 1234 and a cheque row, the message is
            // InvoicePaymentApprovedChequeGenerated with "1234"; with 1234 and no cheque row it is
            // the failure message; with null or 0 it is InvoicePaymentApprovedNochequeGenerated.
            if (journalNumber.HasValue && journalNumber != 0)
            {
                message = chequeExists ? GetMessage(MessageEnum.InvoicePaymentApprovedChequeGenerated, journalNumber.ToString()) : GetMessage(MessageEnum.InvoicePaymentApprovedChequeGenerationFailed, journalNumber.ToString());
            }
            else
            {
                message = GetMessage(MessageEnum.InvoicePaymentApprovedNochequeGenerated);
            }

            return new FinancialPartnerPaymentApproveVisualization
            {
                Id = request.Id,
                JournalNumber = journalNumber,
                ChequeCreated = chequeExists,
                Message = message
            };
        }

        public async Task<bool> Post(FinancialPartnerPayableLineBookRevertRequest request)
        {
            // Reverts the approval status first and passes on the user's comment; the header is
            // read only afterwards.
            await Post(new CreditorPaymentProposalRevertToUnderPreparationStatusRequest { Id = request.Id, Comment = request.Comment });

            var payment = await Get(new FinancialPartnerPaymentHeader { Id = request.Id });

            // A journal number of 0 means nothing was booked, so the revert procedure is skipped
            // and the method returns false.
            if (payment.JournalNumber != 0)
            {
                using var cmd = Db.SqlProc("ArpCrPayBookRevert", new
                {
                    pResourceId = UserSession.UserId,
                    pCompanyId = request.CompanyId,
                    pArpPayId = request.Id
                });
                await cmd.ExecuteNonQueryAsync();

                SendToChannel(new CreditorPaymentNotification { Id = request.Id, CompanyId = request.CompanyId, ResourceId = UserSession.UserId });

                // True only when ArpCrPayBookRevert was run.
                return true;
            }

            // Callers are notified even though no booking was reverted.
            SendToChannel(new CreditorPaymentNotification { Id = request.Id, CompanyId = request.CompanyId, ResourceId = UserSession.UserId });

            return false;
        }
    }
}
