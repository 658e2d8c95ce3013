/*
 * Approves general ledger journals and purchase orders for the session user, then clears the
 * matching approval conversation once nothing is left for that user to approve. Journal approval
 * handles each request in turn: it checks the journal's entries with the journal validator, runs
 * the FinJournalApprove stored procedure and records a result for that journal, turning parsed
 * server errors into error ids. Purchase order approval loads the order and its job, checks
 * purchasing rights, and rejects unbalanced postings or lines tied to a system resource before
 * running PurchaseOrderApprove. Both methods then query the user's outstanding approvals and, if
 * none remain, notify the user and remove the conversation.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Module.Services.General.Validators;
// using WorkBook.Follow_Up.DataAccess; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.JournalEntries; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
// using WorkBook.Shared.ServiceModel.Requests.Job.Purchase.PurchaseOrders; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FollowUp; (namespace held by no part)
using static WorkBook.Shared.Constants.ClassConstants;

namespace WorkBook.FollowUp.Module.Services;

[Authenticate]
public partial class FollowUpService : WorkBookService
{
    /// <summary>
    /// Reference type that identifies the journal approval conversation, both when looking it up
    /// and in the ApprovalsUpdated messages.
    /// </summary>
    private const int JournalConversationReferenceType = 94;

    /// <summary>
    /// Returns one response per approved journal, plus one per journal whose server error parses to
    /// a key above -1; a key of -1 rethrows, and a key below -1 adds no response.
    /// </summary>
    public async Task<List<GeneralLedgerApproveVisualizationResponse>> Put(FollowUpGeneralLedgerApproveRequest[] requests)
    {
        // A null array throws; an empty array returns an empty list before any query or
        // notification.
        ArgumentNullException.ThrowIfNull(requests);

        List<GeneralLedgerApproveVisualizationResponse> visualizationResponses = [];

        if (requests.Length == 0)
        {
            return visualizationResponses;
        }

        for (int i = 0; i < requests.Length; i++)
        {
            // Loads every entry line with this journal number in the request's company, so the
            // validator judges the whole journal.
            SqlExpression<FinanceJournalEntry> expression = Db.From<FinanceJournalEntry>()
                .Where(x => x.JournalNumber == requests[i].Id
                         && x.CompanyId == requests[i].CompanyId);

            List<FinanceJournalEntry> journalEntries = await Db.SelectAsync(expression);

            // A refusal throws for the whole batch: responses collected so far are not returned
            // and later requests are not processed.
            bool canApprove = await _journalValidator.CanApproveJournal(journalEntries);

            if (!canApprove)
            {
                throw new WorkBookMessageException(GetMessage(Messages.FinancialActions.UserCantApproveAProcedure, []), Messages.FinancialActions.UserCantApproveAProcedure);
            }

            // Use the Ids in a stored procedure to set all approved
            using IDbCommand command = Db.SqlProc("FinJournalApprove",
            new
            {
                RequesterResourceId = UserSession.UserId,
                requests[i].CompanyId,
                JournalNumber = requests[i].Id,
                requests[i].ResourceId,
            });

            // Only the stored procedure call is guarded; query or validation failures above
            // propagate unchanged.
            try
            {
                _ = await command.ExecuteNonQueryAsync();

                visualizationResponses.Add(new GeneralLedgerApproveVisualizationResponse
                {
                    Id = requests[i].Id,
                    ErrorId = null,
                });
            }
            catch (Exception ex)
            {
                // The parsed key decides the outcome; for example, key 5 records ErrorId 5 for
                // this journal and the loop moves on to the next request.
                KeyValuePair<int, string> error = ex.ParseServerMessage();

                // The bare throw rethrows the original exception with its stack trace.
                if (error.Key == -1) throw;
                else if (error.Key > -1)
                {
                    visualizationResponses.Add(new GeneralLedgerApproveVisualizationResponse
                    {
                        Id = requests[i].Id,
                        ErrorId = error.Key,
                    });
                }
            }
        }

        // Runs after the loop even if some journals failed; the conversation is removed only when
        // the user has no journals left to approve.
        List<FollowUpGeneralLedgerDTO> generalLedgersToBeApproved = await Get(new FollowUpGeneralLedgersRequest { ResourceId = UserSession.UserId });

        if (generalLedgersToBeApproved.Count == 0)
        {
            // When no conversation is found, no messages are sent and nothing is removed.
            ConversationDTO conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
            {
                ReferenceType = JournalConversationReferenceType,
            });

            if (conversation != null)
            {
                SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);

                // Sends one Remove message for every request id, including journals that came back
                // with an ErrorId.
                for (int i = 0; i < requests.Length; i++)
                {
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                    {
                        RequestId = requests[i].Id,
                        Action = "Remove",
                        ConversationId = conversation.Id,
                        ReferenceType = JournalConversationReferenceType,
                    });
                }

                // The conversation is removed only after the user has been sent the notifications.
                await ResolveAsync(new RemoveConversationRequest
                {
                    ConversationId = conversation.Id,
                    ResourceId = UserSession.UserId,
                });
            }
        }

        return visualizationResponses;
    }

    /// <summary>
    /// Returns true after the stored procedure succeeds; every refusal is an exception.
    /// SkipApprovalNotification lets a caller skip the outstanding-approval check and conversation
    /// cleanup.
    /// </summary>
    public async Task<bool> Put(FollowUpPurchaseApproveRequest request, bool SkipApprovalNotification = false)
    {
        PurchaseOrder purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest { Id = request.Id });

        // The job comes from the order's JobId and is used for every rights check below.
        Job job = await ResolveAsync<Job>(new WorkBook.Shared.ServiceModel.Requests.Job.JobRequest { Id = purchaseOrder.JobId });

        // The returned value is discarded, so only an exception from this call stops the approval.
        _ = await CanUserImpactJob(UserSession.UserId, RoleConstants.Purchasing, job);

        List<DimensionOption> postingNormalBalances = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest
        {
            Codes = [PostingConstants.Credit, PostingConstants.Debit],
        });

        // First throws if the options contain no Debit code.
        int postingDebit = postingNormalBalances.First(k => k.Code == PostingConstants.Debit).Id;

        // Block approval if GL not balanced
        GetPurchaseOrdersForApprovalRequest requestData = new()
        {
            Ids = [request.Id],
        };

        // Keeps details whose expense or revenue ledger exists in FinanceLedger and collects their
        // distinct expense ledger ids.
        SqlExpression<PurchaseOrderDetail> purchaseOrderDetailsExpression = Db.From<PurchaseOrderDetail>()
            .Join<PurchaseOrderDetail, FinanceLedger>((p, f) => (p.ExpenseLedgerId != null && p.ExpenseLedgerId == f.Id) || (p.RevenueLedgerId != null && p.RevenueLedgerId == f.Id))
            .Where(p => p.PurchaseOrderId == request.Id)
            .SelectDistinct(p => p.ExpenseLedgerId);

        List<int> expenseLedgerIds = await Db.SelectAsync(purchaseOrderDetailsExpression);

        // Files the expense ledgers under the debit option's id; for example, a debit option with
        // Id 2 and ledgers 10 and 12 gives {2: [10, 12]}.
        requestData.GeneralLedgerPosting = new()
        {
            [postingDebit] = expenseLedgerIds,
        };

        List<GetPurchaseOrdersForApprovalDTO> unbalancedPostings = await Get(requestData);

        List<Activity> activities = await ResolveAsync<List<Activity>>(new ActivitiesRequest { Ids = [request.ActivityId] });

        // Can't approve POs with a system activity because it will not post correctly
        GetPurchaseOrdersForApprovalDTO er = await Db.SingleAsync((SqlExpression<PurchaseOrderDetail>e) => e.Where(q => q.PurchaseOrderId == purchaseOrder.Id && q.ExpenseResource != null && q.ExpenseResource.IsSystemResource)) is null
            ? null
            : new()
            {
                NotApprovedReasonMessageId = Messages.Purchasing.CantApprovePurchaseActivity,
            };

        // Blocks approval only for an entry for this order that is unbalanced and has a reason
        // message id; an unbalanced entry without a message id does not block.
        GetPurchaseOrdersForApprovalDTO? unbalancedPosting = unbalancedPostings.FirstOrDefault(p => p.Id == request.Id && !p.Balanced && p.NotApprovedReasonMessageId != null);

        // This check comes before the system-resource check, so its message is the one reported
        // when both apply.
        if (unbalancedPosting != null)
        {
            throw new WorkBookMessageException(unbalancedPosting.NotApprovedReason, Convert.ToInt32(unbalancedPosting.NotApprovedReasonMessageId));
        }

        if (er is not null)
        {
            // er is only created with a message id, so the null-forgiving Value cannot fail here.
            throw new WorkBookMessageException(GetMessage(er.NotApprovedReasonMessageId!.Value, []), er.NotApprovedReasonMessageId!.Value);
        }

        // Every line whose expense resource is not the requester must also pass the purchasing
        // check on the job; lines without a resource are skipped.
        foreach (PurchaseOrderDetail detail in purchaseOrder.PurchaseOrderDetails)
        {
            if (detail.ExpenseResourceId.HasValue && UserSession.UserId != detail.ExpenseResourceId)
            {
                _ = await CanUserImpactJob(detail.ExpenseResourceId.Value, RoleConstants.Purchasing, job);
            }
        }

        using IDbCommand command = Db.SqlProc("PurchaseOrderApprove",
        new
        {
            RequesterResourceId = UserSession.UserId,
            request.ActivityId,
            request.Id,
        });

        // The approval procedure runs only after every check above has passed.
        _ = await command.ExecuteNonQueryAsync();

        if (!SkipApprovalNotification)
        {
            // The outstanding purchase orders are queried again after approval, so this order no
            // longer counts.
            List<GetPurchaseOrdersForApprovalDTO> purchaseOrdersToBeApproved = await Get(new GetPurchaseOrdersForApprovalRequest { ResourceId = UserSession.UserId });

            // No more purchase orders to be approved ==> remove conversation
            if (purchaseOrdersToBeApproved.Count == 0)
            {
                ConversationDTO conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                {
                    ReferenceType = Definitions.REF_TYPE_PO,
                });

                if (conversation != null)
                {
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                    // Unlike journal approval, only this order's id is sent in the Remove message.
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                    {
                        RequestId = request.Id,
                        Action = "Remove",
                        ConversationId = conversation.Id,
                        ReferenceType = Definitions.REF_TYPE_PO,
                    });

                    // The conversation is removed only after both notifications have been sent.
                    await ResolveAsync(new RemoveConversationRequest
                    {
                        ConversationId = conversation.Id,
                        ResourceId = UserSession.UserId,
                    });
                }
            }
        }

        // Returns true once approval succeeded; failure is signalled by an exception.
        return true;
    }
}
