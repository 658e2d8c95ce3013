/*
 * Rejects a batch of creditor payment proposals, each paired with a required rejection comment.
 * The public method checks that every requested proposal exists and has a comment. Inside one
 * transaction it then re-reads the rows under an update lock, repeats the existence check and
 * refuses booked proposals. It then notifies approvers, resets the approvers and runs the generic
 * rejection. After the transaction it publishes each proposal's new approval status on a
 * notification channel. The private helper posts the rejection text to each proposal's
 * conversation, creating the conversation if there is none, and adds the approvers to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using Approve = WorkBook.RestEngine.Extensions.Approve;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
    using WorkBook.Shared.ServiceModel.DTO.Conversation;
    using WorkBook.Shared.ServiceModel.Requests.Conversation;
    using WorkBook.Shared.ServiceModel.Notifications;

    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Keys are payment proposal ids and values are the rejection comments. Failures are thrown
        /// as message exceptions, so the method only returns true.
        /// </summary>
        public async Task<bool> rejectPaymentProposal(Dictionary<int, string> lookup)
        {
            // Builds stub objects carrying only the Id to fetch the proposals. The result feeds
            // both the existence check and the locked query below.
            List<FinancialPartnerPaymentHeaderVisualization> paymentproposal = await Get(lookup.Select(x => new FinancialPartnerPaymentHeaderVisualization { Id = x.Key }).ToArray());

            // Any requested key left after removing the found ids is missing. For example, keys
            // {5, 9} with only 5 found leaves 9, so this throws.
            if(lookup.Keys.Except(paymentproposal.Select(x => x.Id)).Any())
            {
                throw MessageException(MessageEnum.Document_with_Key_not_found);
            }

            // One null or empty comment rejects the whole batch before anything is locked or
            // changed.
            if(lookup.Any(x => string.IsNullOrEmpty(x.Value)))
            {
                throw MessageException(MessageEnum.Rejection_Approval_Comment_is_required);
            }

            // This update-locked query is limited to the ids found above and is run twice inside
            // the transaction.
            var paymentproposalQuery = Db.WBFrom<FinancialPartnerPaymentHeaderVisualization>(WBSqlServerTableHint.UpdateLock)
                            .WBIn<FinancialPartnerPaymentHeaderVisualization>(x => x.Id, paymentproposal.Select(x => x.Id));

            ReuseConnection();

            // The checks are repeated in here because rows can be deleted or booked between the
            // first read and taking the lock.
            await CreateTransactionAsync(async () =>
            {
                // Re-read under the lock, replacing the earlier list. The status notification
                // after the transaction is built from a later read of these rows.
                paymentproposal = await Db.SelectAsync<FinancialPartnerPaymentHeaderVisualization>(paymentproposalQuery);

                // In case of concurrency, when the document is located from the document list it is necessary to validate if still available
                if(lookup.Keys.Except(paymentproposal.Select(x => x.Id)).Any())
                {
                    throw MessageException(MessageEnum.Document_with_Key_not_found);
                }

                // Reject creditor only if is not booked
                if(paymentproposal.Any(x => x.Booked))
                {
                    // A single booked proposal stops the rejection of every proposal in the batch.
                    throw MessageException(MessageEnum.Creditor_Payment_Proposal_Booked);
                }

                // Send a notifiction to the proposal approvers
                await NotifyPaymentProposalApproversAboutRejection(lookup);

                // Reset every creditors payment proposal approvers
                await ResolveAsync(paymentproposal.Select(x => new CreditorPaymentProposalApproverUpdateRequest { Id = x.Id }).ToArray(), "POST");

                // The whole lookup is passed, so the rejection receives each proposal id together
                // with its comment.
                await Approve.ApproveStaticMethods<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>.Reject(this, lookup);

                // Read again so the notification carries the status after the rejection.
                paymentproposal = await Db.SelectAsync<FinancialPartnerPaymentHeaderVisualization>(paymentproposalQuery);
            });

            // each paymentproposal will have seperate topic and id -> group parameter is used for matching
            SendToChannel(NotificationChannel.CreditorPaymentProposalApproval, paymentproposal.Select(pp => new CreditorPaymentProposalApprovalNotification{Id = pp.Id, CompanyId = pp.CompanyId, StatusId = pp.ApprovalStatus }));

            // Reached only when no check threw; the notification above is built from the read
            // taken after the rejection.
            return true;
        }

        /// <summary>
        /// Runs before the approver reset and the rejection in the caller, so it reads approver
        /// rows as they stood before those steps.
        /// </summary>
        private async Task NotifyPaymentProposalApproversAboutRejection(Dictionary<int, string> lookup)
        {
            ReuseConnection();

            await CreateTransactionAsync(async () =>
            {
                // Joins approvers to their payable header, keeps only non-deleted, approved
                // approvers of the requested proposals, and projects the header id into Id with
                // the approver's ResourceId.
                var query = Db.From<FinancialPartnerPayableApprover>()
                              .Join<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>((fppa, fpph) => fppa.ArpPayId == fpph.Id)
                              .WBIn<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>(x => x.Id, lookup.Select(x => x.Key))
                              .Where(x => x.Deleted == false && x.Approved == true)
                              .Select<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>((fppa, fpph) => new { Id = fpph.Id, ResourceId = fppa.ResourceId });

                // gets approver for the paymentproposal id
                List<FinancialPartnerPayableApprover> approvers = await Db.WBSelectAsync<FinancialPartnerPayableApprover>(query);

                // key - paymentproposal id, value - approvers
                ILookup<int, int> approversLookup = approvers.ToLookup(x => x.Id, y => y.ResourceId);

                // the user that is rejecting the paymentproposal
                var me = await Db.SingleByIdAsync<Employee>(this.UserSession.UserId);

                // Each group is one proposal and its approved resources. A proposal with no
                // approved approver forms no group, so no comment or conversation is written for
                // it.
                foreach(var item in approversLookup)
                {
                    int paymentProposalId = item.Key;
                    // Indexing the lookup is safe because every group key came from the lookup's
                    // keys.
                    string comment = GetMessage(MessageEnum.Payment_Proposal_Rejected_Notification, me.EmployeeName, lookup[item.Key]);

                    // Do this first so conversation message is not attached to rejection message in the UI
                    int? conversationId = await Db.ScalarAsync<int?>(Db.From<ConversationDTO>()
                                                                  .Where(x => x.ReferenceType == 25 && x.ReferenceId == paymentProposalId)
                                                                  .Select(x => x.Id));
                    // An existing conversation gets the comment as a private, auto-inserted entry;
                    // otherwise a new private conversation is created with the comment as its
                    // text.
                    if(conversationId.HasValue)
                    {
                        await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                        {
                            ConversationId = conversationId.Value,
                            DisplayAttachment = false,
                            IsPrivate = true,
                            SkipJobOwnerChecks = true,
                            Text = comment,
                            AutoInserted = true
                        }, "PUT");
                    }
                    else
                    {
                        // if conversation has not been created yet, create it and get its id for adding resources
                        var conversation = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                        {
                            ReferenceType = 25,
                            ReferenceId = paymentProposalId,
                            PrivateComment = true,
                            GroupId = -1,
                            Comment = comment,
                            AutomatedComment = true
                        }, "PUT");

                        // If creation returns null, conversationId stays empty and adding
                        // resources is skipped for this proposal.
                        if(conversation != null)
                        {
                            conversationId = conversation.Id;
                        }
                    }

                    // These are the approvers of this proposal, added to its conversation so they
                    // can see the rejection comment.
                    var resourceIds = item.Select(x => x);
                    if(resourceIds.Any() && conversationId.HasValue)
                    {
                        await ResolveAsync(new ConversationAddResourcesRequest
                        {
                            ConversationId = conversationId.Value,
                            ResourceIds = resourceIds.ToList()
                        }, "PUT");
                    }
                }
            });
        }
    }
}
