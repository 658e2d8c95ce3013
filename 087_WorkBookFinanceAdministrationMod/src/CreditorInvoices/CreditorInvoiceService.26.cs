/*
 * Rejects a creditor voucher on behalf of the current user and then pushes notifications about it.
 * After the access check, the voucher's job ids are gathered before the reject procedure runs. The
 * notification path depends on whether the user has an approver row for the voucher. Job key
 * figure notifications are sent last, for the gathered jobs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Notifications;
using static WorkBook.Shared.Constants.NotificationType;
using static WorkBook.Shared.Constants.MessageEnum;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        public async Task<bool> Post(CreditorVoucherReject request)
        {
            // The result is discarded; awaiting the check first means it completes before any
            // details are read or the procedure runs.
            _ = await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(
                new VendorInvoiceAccessCheckRequest
                {
                    CompanyId = request.CompanyId,
                    VoucherNumber = request.VoucherNumber,
                }, Request
            );

            // Details are read before the reject procedure, so the job ids reflect the voucher as
            // it stood before rejection.
            var details = await Get(new CreditorVouchersDetailsRequest { CompanyId = request.CompanyId, VoucherNumber = request.VoucherNumber });
            // Detail lines without a job are skipped, and repeated job ids collapse to one entry
            // in the set.
            var jobIds = details.Where(x => x.JobId.HasValue).Select(x => x.JobId!.Value).ToWBHashSet();

            using var command = Db.SqlProc("VendInvReject", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                request.VoucherNumber,
                Comment = request.Comment,
            });
            await command.ExecuteNonQueryAsync();

            // A matching approver row for this voucher, company and current user selects the
            // approver path; otherwise the invoice itself is looked up.
            var approval = await Db.SingleAsync<CreditorInvoiceApprover>(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId && x.ResourceId == UserSession.UserId);
            if (approval is not null)
            {
                await ExecuteCreditorVoucherApprovalNotification(approval, "Update");
                SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = approval.Id, Action = "Remove" });
                await ExecuteCreditorVoucherConversationRemove();
            }
            else
            {
                var creditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber);

                // When neither row exists, no user or channel message is sent, but job key figures
                // are still requested below.
                if (creditorInvoice is not null)
                {
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = creditorInvoice.Id, Action = "Remove" });
                    await ExecuteCreditorVoucherConversationRemove();
                    SendToChannel(new CreditorInvoiceNotification(creditorInvoice, Remove));
                }
            }

            // jobIds was declared & populated above with the detailed credit invoice's jobIds
            await ResolveAsync(new JobKeyFiguresNotificationRequest { JobIds = jobIds! });

            return true;
        }
    }
}
