/*
 * Serves the follow-up screens where approvers list, approve and reject absence requests and
 * approve material expense entries. Pending items are read through database table functions keyed
 * by a resource id, which falls back to the session user when the request leaves it empty. State
 * changes run through stored procedures, after which the service pushes events through
 * SendToChannel and SendToUser. When the session user's pending list becomes empty, it also tidies
 * the approval conversation. The array overloads for absence approve and reject mark the
 * connection for reuse and await the single-item overloads one by one inside a single
 * CreateTransactionAsync call.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceJournalEntry;
using WorkBook.FinanceAdministration.Module.Services.General.Validators;
using WorkBook.FollowUp.DataAccess;
using WorkBook.Follow_Up.Module.Logic;
using WorkBook.Shared.Constants;
using ConversationReferenceTypeEnum = WorkBook.Shared.Constants.ConversationReferenceType;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Finance_and_Administration;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.FollowUp.Module.Services
{
    [Authenticate]
    public partial class FollowUpService : WorkBookService
    {
        public const int DOCUMENT_APPROVAL_REFERENCE_TYPE = 9;

        private readonly DebtorBalanceByAgeLogic _debtorBalanceByAgeLogic;
        private readonly IFollowUpLogic _followUpLogic;
        private readonly IJournalValidator _journalValidator;

        /// <summary>
        /// Each helper built here receives the same inherited _dbConnector, and the follow-up logic
        /// also gets the message provider and page authorizer, so they all work against this
        /// service's connection setup.
        /// </summary>
        public FollowUpService()
        {
            _debtorBalanceByAgeLogic = new DebtorBalanceByAgeLogic(new CompanyQuerier(_dbConnector), new CurrencyQuerier(_dbConnector), new FinancialPartnerQuerier(_dbConnector), new AccountReceivableTransactionsQuerier(_dbConnector), new ActivityLogQuerier(_dbConnector));

            IFollowUpDbContext dbContext= new FollowUpDbContext(_dbConnector);
            _followUpLogic = new FollowUpLogic(_messageProvider, _accessToPageAuthorizer, dbContext);
            _journalValidator = new JournalValidator(new DepartmentRepository(_dbConnector), new FinanceJournalEntryRepository(_dbConnector), _messageProvider);
        }

        /// <summary>
        /// Uses ResourceId when given, otherwise the session user. The approve and reject overloads
        /// call it with an empty request to check whether the session user still has absence
        /// requests waiting.
        /// </summary>
        public async Task<List<GetAbsenceRequestForApproval>> Get(FollowUpAbsencesRequest request)
        {
            return await Db.SelectAsync<GetAbsenceRequestForApproval>("Select * FROM dbo.GetAbsenceRequestForApproval(@resid)", new { resid = request.ResourceId.HasValue ? request.ResourceId : UserSession.UserId });
        }

        public async Task<GetAbsenceRequestForApproval> Get(FollowUpAbsenceRequest request)
        {
            return null;
        }


        /// <summary>
        /// The connection is marked for reuse before the transaction is created, then each request
        /// goes through the single-item overload in array order; an exception from any one of them
        /// leaves the loop early and propagates out of CreateTransactionAsync.
        /// </summary>
        public async Task<bool> Post(FollowUpAbsenceApproveRequest[] requests)
        {
            _connectionReuser.ReuseConnection();

            await CreateTransactionAsync(async () =>
            {
                foreach (var x in requests)
                {
                    await Post(x);
                }
            });

            return true;
        }

        /// <summary>
        /// Loads the request (throwing if it is missing), recalculates accrued holiday up to its
        /// end date or, if there is none, its start date, and then runs the approval procedure. It
        /// reloads the row to broadcast the new status and, if the row just became approved,
        /// broadcasts its vacation rows. It cleans up the approval conversation when nothing is
        /// left pending, and finally recalculates holiday once more.
        /// </summary>
        public async Task<bool> Post(FollowUpAbsenceApproveRequest request)
        {
            var absenceRequest = await Db.SingleByIdAsync<AbsenceRequest>(request.Id);

            // Kept apart from absenceRequest: that variable holds the status before the procedure
            // and this one the status after it, and the comparison below needs both.
            AbsenceRequest q = null;
            if (absenceRequest == null)
            {
                throw new WorkBookServerException("Absence request does not exist.");
            }
            // Recalculate balances
            await ResolveAsync<GenericBoolResponse>(new EmployeeConcurrentlyAccruedHolidayUpdateRequest { EmployeeId = absenceRequest.ResourceId, CalculationDate = absenceRequest.EndDate != null ? absenceRequest.EndDate.Value : absenceRequest.StartDate });

            using (var proc = Db.SqlProc("AbsenceRequestApprove", new { UserID = UserSession.UserId, AbsenceRequestID = request.Id }))
            {
                await proc.ExecuteNonQueryAsync();

                // Reread after the procedure because the new ApprovalStatus is set in the
                // database, not in memory.
                q = await Db.SingleByIdAsync<AbsenceRequest>(request.Id);

                SendToChannel("AbsenceRequestUpdated", new { Id = request.Id, type = "Update", ApprovalStatus = q.ApprovalStatus });

                // Only a transition into Approved triggers the vacation insert events. For
                // example, a request that was already approved before this call sends none, so
                // repeating an approval does not announce the same vacation rows twice.
                if (absenceRequest.ApprovalStatus != (int)ApprovalStatusEnum.Approved && q.ApprovalStatus == (int)ApprovalStatusEnum.Approved)
                {
                    // The vacation rows linked by AbsenceRequestId are read after the procedure
                    // ran, so whatever it inserted is included.
                    foreach (var yy in await Db.SelectAsync(Db.From<ResourceVacation>().Where(x => x.AbsenceRequestId == request.Id)))
                    {
                        SendToChannel("AbsenceEntryUpdated", new { Id = yy.Id, Type = "Insert" });
                    }
                }


                //After removal, if empty, delete conversation
                if ((await Get(new FollowUpAbsencesRequest())).Count == 0)
                {
                    // With ReferenceId null and the absence-request reference type, this looks up
                    // a conversation that is not tied to any single request; nothing happens when
                    // none is found.
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = null, ReferenceType = (int)ConversationReferenceTypeEnum.AbsenceRequest });

                    if (conversation != null)
                    {
                        // The client is notified before the conversation is removed for the
                        // session user, so the notification still carries a conversation id that
                        // exists.
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, type = "Delete", ConversationId = conversation.Id, ReferenceType = (int)ConversationReferenceTypeEnum.AbsenceRequest });

                        await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId });
                    }
                }
            }

            // Second recalculation without CalculationDate, after the approval changed the
            // request's status; which date the handler then uses is decided by that handler.
            await ResolveAsync<GenericBoolResponse>(new EmployeeConcurrentlyAccruedHolidayUpdateRequest { EmployeeId = absenceRequest.ResourceId });

            return true;
        }

        /// <summary>
        /// Same pattern as the approve batch: connection reuse first, then one transaction around
        /// sequential single-item rejections.
        /// </summary>
        public async Task<bool> Post(FollowUpAbsenceRejectRequest[] requests)
        {
            _connectionReuser.ReuseConnection();

            await CreateTransactionAsync(async () =>
            {
                foreach (var x in requests)
                {
                    await Post(x);
                }
            });

            return true;
        }

        /// <summary>
        /// Unlike approval, this does not check that the request exists and does not recalculate
        /// holiday balances; the comment is handed to the procedure as RejectComment.
        /// </summary>
        public async Task<bool> Post(FollowUpAbsenceRejectRequest request)
        {
            using (var proc = Db.SqlProc("AbsenceRequestReject", new { UserID = UserSession.UserId, AbsenceRequestID = request.Id, RejectComment = request.Comment }))
            {
                await proc.ExecuteNonQueryAsync();
                // This payload has the shape type = 10 and Update = "Update", not the
                // type/ApprovalStatus shape sent on approval, so listeners on this channel see
                // both forms.
                SendToChannel("AbsenceRequestUpdated", new { Id = request.Id, type = 10, Update = "Update" });

                //After removal, if empty, delete conversation
                if ((await Get(new FollowUpAbsencesRequest())).Count == 0)
                {
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = null, ReferenceType = (int)ConversationReferenceTypeEnum.AbsenceRequest });

                    if (conversation != null)
                    {
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        // The event type here is "Remove", whereas the approve path sends "Delete"
                        // for the same cleanup.
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, type = "Remove", ConversationId = conversation.Id, ReferenceType = (int)ConversationReferenceTypeEnum.AbsenceRequest });

                        await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId });
                    }
                }
                // Returning inside the using block still disposes the procedure command before the
                // task completes.
                return true;
            }
        }


        /// <summary>
        /// Stat is sent as a typed null int so the procedure receives a NULL parameter; the method
        /// returns whatever integer the procedure selects.
        /// </summary>
        public async Task<int> Post(FollowUpAbsenceAddApproverRequest request)
        {
            return await Db.SqlScalarAsync<int>("exec AbsenceRequestApproveAdd @UID, @AbsenceRequestRecId, @ResourceID, @Stat", new { UID = UserSession.UserId, AbsenceRequestRecId = request.Id, ResourceID = request.ResourceId, Stat = default(int?) });
        }

        /// <summary>
        /// Requests are processed one after another with no transaction or connection reuse, unlike
        /// the approve and reject batches; an exception stops the loop with the earlier additions
        /// already executed.
        /// </summary>
        public async Task Post(FollowUpAbsenceAddApproverRequest[] requests)
        {
            foreach (var request in requests)
            {
                await Post(request);
            }
        }

        /// <summary>
        /// Wraps the single request in an array so both overloads share the null and empty handling
        /// below.
        /// </summary>
        public async Task<List<AbsenceRequestApprover>> Get(FollowUpAbsenceRequestApproversRequest request)
        {
            return await Get(new FollowUpAbsenceRequestApproversRequest[] { request });
        }

        /// <summary>
        /// A null array throws and an empty one returns an empty list without querying. Otherwise
        /// all approver rows whose AbsenceRequestId is in the given ids are returned; for example,
        /// ids 5 and 7 return the approvers of both requests in one query.
        /// </summary>
        public async Task<List<AbsenceRequestApprover>> Get(FollowUpAbsenceRequestApproversRequest[] requests)
        {
            if (requests == null)
            {
                throw new System.ArgumentNullException("requests");
            }
            if (requests.Length == 0)
            {
                return new List<AbsenceRequestApprover>();
            }
            return await Db.WBSelectAsync(Db.From<AbsenceRequestApprover>().WBIn(p => p.AbsenceRequestId, requests.Select(q => q.Id)));
        }
        /// <summary>
        /// DraftStatus chooses the table function: USER_DRAFT_STATUS uses the variant with drafts,
        /// and ALL_DRAFT_STATUS uses the one with all statuses. HasAccess chooses the resource id.
        /// The "only user" modes fall back to the session user, while WITH_ALL_APPROVERS passes
        /// null when ResourceId is absent. DISPLAY_WITHOUT_DRAFTS is accepted only in the
        /// all-status branch, and any other combination returns an empty list.
        /// </summary>
        public async Task<List<AbsenceRequestApprovalFollowupVisualization>> Get(FollowupAbsenceRequests request)
        {
            if (request.DraftStatus == FollowupAbsenceRequests.USER_DRAFT_STATUS)
            {
                if (request.HasAccess == FollowupAbsenceRequests.DISPLAY_ONLY_USER_ABSENCE_REQUESTS)
                {
                    return await Db.SelectAsync<AbsenceRequestApprovalFollowupVisualization>("SELECT * FROM dbo.GetAbsenceRequestForApprovalAndDrafts( @resid)", new { resid = request.ResourceId.HasValue ? request.ResourceId : UserSession.UserId });
                }
                else if (request.HasAccess == FollowupAbsenceRequests.DISPLAY_USER_ABSENCE_REQUESTS_WITH_ALL_APPROVERS)
                {
                    return await Db.SelectAsync<AbsenceRequestApprovalFollowupVisualization>("SELECT * FROM dbo.GetAbsenceRequestForApprovalAndDrafts(@resid)", new { resid = request.ResourceId.HasValue ? request.ResourceId : null });
                }
                return new List<AbsenceRequestApprovalFollowupVisualization>();
            }
            else if (request.DraftStatus == FollowupAbsenceRequests.ALL_DRAFT_STATUS)
            {
                if (request.HasAccess == FollowupAbsenceRequests.DISPLAY_ONLY_USER_ABSENCE_REQUESTS || request.HasAccess == FollowupAbsenceRequests.DISPLAY_WITHOUT_DRAFTS)
                {
                    return await Db.SelectAsync<AbsenceRequestApprovalFollowupVisualization>("SELECT * FROM dbo.GetAbsenceRequestForApprovalWithAllStatus(@resid)", new { resid = request.ResourceId.HasValue ? request.ResourceId : UserSession.UserId });
                }
                else if (request.HasAccess == FollowupAbsenceRequests.DISPLAY_USER_ABSENCE_REQUESTS_WITH_ALL_APPROVERS)
                {
                    return await Db.SelectAsync<AbsenceRequestApprovalFollowupVisualization>("SELECT * FROM dbo.GetAbsenceRequestForApprovalWithAllStatus(@resid)", new { resid = request.ResourceId.HasValue ? request.ResourceId : null });
                }
                return new List<AbsenceRequestApprovalFollowupVisualization>();
            }

            return new List<AbsenceRequestApprovalFollowupVisualization>();
        }

        /// <summary>
        /// Same resource-id fallback as the absence list; the approve overload below calls it with
        /// an empty request to see whether the session user has material entries left to approve.
        /// </summary>
        public async Task<List<FollowUpMaterialRequestDTO>> Get(FollowUpMaterialRequest request)
        {
            return await Db.SelectAsync<FollowUpMaterialRequestDTO>("select * from dbo.GetJobMatExpForApproval(@resid)", new { resid = request.ResourceId.HasValue ? request.ResourceId : UserSession.UserId });
        }


        /// <summary>
        /// Runs the approval procedure and tells the session user and every approver that the entry
        /// changed. It then writes an automated private comment into the entry's own conversation,
        /// creating that conversation if needed, and adds the entry's owner to it. Last, it removes
        /// the approval-request conversation and the user-linked conversation from the session user
        /// once their respective pending counts reach zero.
        /// </summary>
        public async Task<bool> Post(FollowUpMaterialApproveRequest request)
        {
            using (var proc = Db.SqlProc("JobMatExpApprove", new { UserID = UserSession.UserId, JobMatExpID = request.Id }))
            {
                await proc.ExecuteNonQueryAsync();

                var approvers = await ResolveAsync<List<MaterialExpenseApprover>>(new MaterialApproversRequest { MaterialId = request.Id });

                // The session user comes first; if they are also listed as an approver, their id
                // appears twice in the recipient list.
                List<int> list = new List<int> { UserSession.UserId };
                list.AddRange(approvers.Select(x => x.ResourceId));

                SendToUser(list, "MaterialEntryUpdated", new { Id = request.Id, type = "Approve" });

                var material = await Db.SingleByIdAsync<MaterialExpenseDTO>(request.Id);

                //Get username of approver.
                var user = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);

                // The first placeholder becomes the material description and the second becomes
                // the approver as "Name @Initials"; for example, name X with initials XY gives "X
                // @XY".
                var message = GetMessage(MessageEnum.MaterialEntryApprovedMessage).Replace("¤T1¤", material.MaterialDescription).Replace("¤T2¤", user.Name + " @" + user.Initials);

                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = request.Id, ReferenceType = (int)ConversationReferenceTypeEnum.MaterialEntry });

                // A new conversation is created with the message as its first comment, so the else
                // branch adds the message only when a conversation already exists and it is not
                // written twice.
                if (conversation == null && material != null)
                {
                    var newConversation = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                    {
                        Comment = message,
                        PrivateComment = true,
                        JobId = material.JobId,
                        ReferenceId = request.Id,
                        ReferenceType = (int)ConversationReferenceTypeEnum.MaterialEntry,
                        AutomatedComment = true
                    });

                    // The insert result is mapped onto a ConversationDTO so the steps below read
                    // conversation.Id the same way whichever branch ran; note that Id and
                    // ReferenceId come from the outer result, not its nested Conversation.
                    conversation = new ConversationDTO
                    {
                        CreateDate = newConversation.Conversation.CreateDate,
                        CreateResourceId = newConversation.Conversation.CreateResourceId,
                        GroupId = newConversation.Conversation.GroupId,
                        Id = newConversation.Id,
                        ReferenceId = newConversation.ReferenceId,
                        ReferenceType = (int)ConversationReferenceTypeEnum.MaterialEntry,
                        IsDraft = newConversation.Conversation.IsDraft,
                        IsPrivate = newConversation.Conversation.IsPrivate,
                        JobId = newConversation.Conversation.JobId,
                        LastCommentId = newConversation.Conversation.LastCommentId,
                        LastPublicCommentId = newConversation.Conversation.LastPublicCommentId,
                        Locked = newConversation.Conversation.Locked,
                        ParentResourceId = newConversation.Conversation.ParentResourceId,
                        Pinned = newConversation.Conversation.Pinned
                    };
                }
                else
                {
                    await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                    {
                        ConversationId = conversation.Id,
                        IsPrivate = true,
                        Text = message,
                        HTML = "",
                        AutoInserted = true
                    });
                }


                // The entry's owner is added after the comment exists, so they join a conversation
                // that already holds the approval message.
                await ResolveAsync<bool>(new ConversationAddResourceRequest
                {
                    ConversationId = conversation.Id,
                    ResourceId = material.ResourceId
                });

                //After removal, if empty, delete conversation
                if ((await Get(new FollowUpMaterialRequest())).Count == 0)
                {
                    // As in the absence flow, a null ReferenceId selects the conversation for the
                    // approval-request type rather than one for this entry.
                    var approversConversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = null, ReferenceType = (int)ConversationReferenceTypeEnum.MaterialEntryApprovalRequest });

                    if (approversConversation != null)
                    {
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", approversConversation.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, type = "Remove", ConversationId = approversConversation.Id, ReferenceType = (int)ConversationReferenceTypeEnum.MaterialEntryApprovalRequest });

                        await ResolveAsync(new RemoveConversationRequest { ConversationId = approversConversation.Id, ResourceId = UserSession.UserId });
                    }
                }

                // This counts the session user's own material entries still under approval, not
                // entries they must approve; at zero, the user-linked conversation is removed for
                // them.
                if (await Db.CountAsync<MaterialExpenseDTO>(x => x.ResourceId == UserSession.UserId && x.ApprovalStatus == (int)ApproveStatusEnum.UnderApproval) <= 0)
                {
                    //After removal, if empty, delete conversation
                    var userConversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = null, ReferenceType = (int)ConversationReferenceTypeEnum.MaterialEntryLinkedToUser });

                    if (userConversation != null)
                    {
                        // Unlike the other flows, this notification sends a whole object rather
                        // than just the conversation id.
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { Id = userConversation.Id, type = "Remove", ConversationId = userConversation.Id, ReferenceType = (int)ConversationReferenceTypeEnum.MaterialEntryLinkedToUser });
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = userConversation.Id, type = "Remove", ConversationId = userConversation.Id, ReferenceType = (int)ConversationReferenceTypeEnum.MaterialEntryLinkedToUser });

                        await ResolveAsync(new RemoveConversationRequest { ConversationId = userConversation.Id, ResourceId = UserSession.UserId });
                    }
                }

                return true;
            }
        }
    }
}
