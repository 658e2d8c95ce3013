/*
 * Handles two creditor-invoice requests: notifying an invoice's pending approvers, and setting an
 * approver's priority by invoice id. The notify handler gathers the invoice's unapproved approver
 * resources and runs RunNotification74 when the follow-up conversation is missing or doesn't
 * include all of them. It then builds one inbox deep link and, when asked, mails it to each
 * approver. The priority handler turns the invoice id into company and voucher number and passes
 * the change to the voucher-based priority request.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.Notifications;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Conversation.Visualization;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using static ServiceStack.Diagnostics.Events;
using System.Dynamic;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq.Expressions;
using static WorkBook.Shared.ConfigurationAbstract.WBEnums;
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using System;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        /// <summary>
        /// Approvers are matched to the invoice through voucher number and company, so only
        /// approvers of this invoice's voucher who have not yet approved are counted.
        /// </summary>
        public async Task Any(CreditorInvoiceNotifyApproversRequest request)
        {
            // Here we find the resource id's of the approvers of the provided invoice, these are the people we want to invite to the conversation
            HashSet<int> resourcesFromVoucherApprovers = await Db.ColumnDistinctAsync<int>(Db
                .From<CreditorInvoiceApproversSimpleVisualization>()
                .Join<CreditorInvoice>((x, y) => x.VoucherNumber == y.VoucherNumber && x.CompanyId == y.CompanyId)
                .Where<CreditorInvoice>(x => x.Id == request.Id)
                .Where<CreditorInvoiceApproversSimpleVisualization>(x => x.Approved == false)
                .Select<CreditorInvoiceApproversSimpleVisualization>(x => x.ResourceId));

            // An invoice with no pending approvers has no one to notify, so the request fails with
            // a user message.
            if (resourcesFromVoucherApprovers.Count == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum._66185), MessageEnum._66185);

            int? voucherApprovalConversationId = await Db.ScalarAsync<int?>(Db.From<ConversationDTO>().Where(x => x.ReferenceType == ObjectReferenceType));
            // RunNotification74 runs when no conversation has this reference type, or when the
            // member count differs from the approver count; for example, 3 pending approvers with
            // only 2 of them in the conversation triggers it.
            if (voucherApprovalConversationId == null || (await Db.WBCountAsync(Db.From<ConversationsResource>().WBIn(x => x.ResourceId, resourcesFromVoucherApprovers).Where(x => x.ConversationId == voucherApprovalConversationId)) != resourcesFromVoucherApprovers.Count))
                RunNotification74();
            // The method stops here only when both flags are null; if either is false rather than
            // null, it goes on and still creates a deep link.
            if (request.SendEmail == null && request.SendConversation == null)
                return;
            int? inboxPageStructureId = await Db.ScalarAsync<int?>(Db.From<ApplicationStructure>().Join<ApplicationElements>((x, y) => x.ElementId == y.Id).Where<ApplicationElements>(x => x.ElementName == ApplicationElementInbox).Select<ApplicationStructure>(x => x.Id));
            if (!inboxPageStructureId.HasValue)
                throw new WorkBookServerException("Could not find inbox conversation page id!");
            // The conversation is read again with the same filter, after RunNotification74 may
            // have run; if it is still missing, the request fails.
            if (voucherApprovalConversationId == null)
            {
                voucherApprovalConversationId = await Db.ScalarAsync<int?>(Db.From<ConversationDTO>().Where(x => x.ReferenceType == ObjectReferenceType));
                if (voucherApprovalConversationId == null)
                    throw new WorkBookServerException("Could not find the conversation id for the vouchers awaiting your approval follow-up!");
            }
            // One link is shared by all recipients: it opens the inbox page with the conversation
            // id as a parameter and expires seven days from the current UTC time.
            Guid deepLink = await ResolveAsync<Guid>(new InsertDeepLinkRequest() { PageId = inboxPageStructureId.Value, ExpirationDate = DateTime.UtcNow.AddDays(7), Parameters = new List<LinkParameter>() { new LinkParameter() { Name = "ConversationId", Value = voucherApprovalConversationId.SerializeToString() } } }, "PUT");
            if (request.SendEmail == true)
            {
                // Each approver gets a separate mail, in the language read from that resource's
                // InterfaceLCID.
                foreach (int x in resourcesFromVoucherApprovers)
                {
                    MailNotificationSendRequest mailRequest = new MailNotificationSendRequest()
                    {
                        ReferenceId = request.Id,
                        ReferenceType = 9,
                        DeepLink = deepLink.ToString(),
                        ReceivingUserId = x,
                        LanguageId = await Db.ScalarAsync<int>(Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>().Where(q => q.Id == x).Select(q => q.InterfaceLCID))
                    };
                    await ResolveAsync(mailRequest, "POST");
                }
            }
            if (request.SendConversation == true)
            {
                throw new NotImplementedException("SendConversation is not yet implemented!");
            }
        }

        /// <summary>
        /// Returns whatever the voucher-based priority handler returns for the same resource and
        /// priority.
        /// </summary>
        public async Task<int> Any(CreditorVoucherByIdSetApproverPriorityRequest request)
        {
            if (request == null)
                throw new System.ArgumentException("request was null", nameof(request));
            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);
            if (invoice is not null)
            {
                return (await Post(new CreditorVoucherSetApproverPriorityRequest
                {
                    CompanyId = invoice.CompanyId,
                    VoucherNumber = invoice.VoucherNumber,
                    ResourceId = request.ResourceId,
                    Priority = request.Priority,
                }));
            }
            else
            {
                // No invoice has the given id, so the priority can't be mapped to a voucher.
                throw new WorkBookMessageException(GetMessage(MessageEnum._63918), MessageEnum._63918);
            }

        }
    }
}
