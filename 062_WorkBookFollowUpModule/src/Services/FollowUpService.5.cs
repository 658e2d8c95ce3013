/*
 * Serves the current user's finance and approval follow-up lists: debtor balances by age, general
 * ledger journals awaiting approval, task ETC requests, open sales invoices, rejection approvals
 * and document approvals. Reads use OrmLite queries over views, a table-valued function, or the
 * shared debtor-balance logic, and approve or reject actions call stored procedures. After each
 * approve or reject, the matching pending list is read again. If it is empty, the approval
 * conversation for that reference type is looked up, the user is notified through SendToUser, and
 * the conversation is removed. Creating a document approval inserts the row, creates its
 * conversation, links a job for attached reference types 2 and 1, adds the owner as first approver
 * and returns the stored row.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Module.Logic; (namespace held by no part)
// using WorkBook.FollowUp.Module.Logic; (namespace held by no part)
// using WorkBook.Follow_Up.Module.Helpers; (namespace held by no part)
using WorkBook.Follow_Up.Module.Logic;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Logic; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.SalesInvoices; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.WorkWeek; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkWeek.Visualization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Internal; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.Task.Visualisation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.WorkWeek.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.Job.Visualization; (namespace held by no part)

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Debtor balance limited to the current user: it collects summary ids for accounts where
        /// the user is accounting operations, invoice or job responsible, then hands only those ids
        /// to the aging logic.
        /// </summary>
        public async Task<List<InvoiceDueDebtViewDebtorBalanceList>> Get(FollowUpInvoiceDebtsRequest request) //Debtor Balance
        {

            // A null Date falls back to today's local date, which becomes the reference date for
            // aging.
            var today = request.Date ?? DateTime.Today;
            var q = Db.From<InvoiceDueDebtPaymentDebtorsSummary>();
            // The inner join drops summary accounts that have no debtor detail rows, so they can
            // never be selected.
            q.Join<InvoiceDueDebtPaymentDebtorsSummary, InvoiceDuePaymentDebtorDetails>((x, y) => x.Id == y.AccountId);
            // The three responsible columns are ORed, so matching any one of them is enough to
            // include the account.
            q.Where<InvoiceDuePaymentDebtorDetails>(x => x.AccountingOperationsResponsibleId == UserSession.UserId || x.InvoiceResponsibleId == UserSession.UserId || x.JobResponsibleId == UserSession.UserId);
            q.Select<InvoiceDueDebtPaymentDebtorsSummary>(x => x.Id);

            // ColumnAsync returns just the selected Id column as a flat list of ints.
            var idsToRead = await Db.ColumnAsync<int>(q);

            // No company list is passed here; the account ids gathered above are the only
            // restriction given to the logic.
            var result = await _debtorBalanceByAgeLogic.GetDebtorBalanceByAgeAsync(null, idsToRead, today);

            return result;
        }

        /// <summary>
        /// Company-level debtor balance: with a CompanyId the finance access check runs first and
        /// that single company is passed; without one, both the company list and the id list go to
        /// the logic as null.
        /// </summary>
        public async Task<List<InvoiceDueDebtViewDebtorBalanceList>> Get(FollowUpDebtorsBalanceRequest request)
        {
            //if dates == null || null, use todays date instead
            var today = request.Date ?? DateTime.Today;
            List<int> companyIds = null;

            if (request.CompanyId != null)
            {
                // The check is awaited before the company list is built and before any balance is
                // read.
                await CheckAccessToFinance(request.CompanyId.Value);
                companyIds = new List<int>() { request.CompanyId.Value };
            }

            var result = await _debtorBalanceByAgeLogic.GetDebtorBalanceByAgeAsync(companyIds, null, today);

            return result;
        }

        public async Task<List<FollowUpGeneralLedgerDTO>> Get(FollowUpGeneralLedgersRequest request)
        {
            var generalLedger = await Db.SelectAsync<FollowUpGeneralLedgerDTO>("Select * FROM dbo.GetFinJournalForApproval(@resid)",
                                                                          new
                                                                          {
                                                                              resid = (request.ResourceId != null) ? request.ResourceId : UserSession.UserId
                                                                          });

            return generalLedger;
        }

        /// <summary>
        /// Rejects one journal through FinJournalReject with the user, company, journal id and
        /// comment, then re-reads the user's pending journals; every follow-up step runs inside the
        /// using block, so the command is disposed only after them.
        /// </summary>
        public async Task<bool> Post(FollowUpGeneralLedgerRejectRequest request)
        {
            using (var proc = Db.SqlProc("FinJournalReject", new { resId = base.UserSession.UserId, companyId  = request.CompanyId, finJournalId  = request.Id, comment  = request.Comment }))
            {
                await proc.ExecuteNonQueryAsync();

                // Reuses the list endpoint for the session user to learn whether any journals are
                // still waiting.
                var batches = await Get(new FollowUpGeneralLedgersRequest
                {
                    ResourceId = UserSession.UserId
                });

                // Notifications and conversation removal happen only when the last pending journal
                // is gone.
                if (batches.Count == 0)
                {
                    // A null conversation for reference type 94 skips every notification and the
                    // removal.
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                    {
                        ReferenceType = 94
                    });

                    if (conversation != null)
                    {
                        // Two pushes go to the current user, the conversation id and then an
                        // ApprovalsUpdated payload with action Remove for the rejected journal;
                        // after that the conversation is removed for the same user.
                        this.SendToUser(base.UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        this.SendToUser(base.UserSession.UserId, "ApprovalsUpdated", new
                        {
                            id = request.Id,
                            action = "Remove",
                            conversationId = conversation.Id,
                            referenceType = 94
                        });

                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversation.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }
            }

            return true;
        }

        public async Task<GeneralLedgerApproveVisualizationResponse> Post(FollowUpGeneralLedgerApproveRequest request)
        {
            // Wraps the single request in a one-element array; FirstOrDefault yields null if the
            // procedure returns no rows.
            return (await Post(new[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Batch approval: all request ids are sent in one FinJournalApprove call, and the
        /// procedure's result set is converted into the returned list.
        /// </summary>
        public async Task<List<GeneralLedgerApproveVisualizationResponse>> Post(FollowUpGeneralLedgerApproveRequest[] requests)
        {
            var response = new List<GeneralLedgerApproveVisualizationResponse>();
            var ids = requests.Select(t => t.Id).ToList();

            using (var proc = Db.SqlProc("FinJournalApprove",
                                         new
                                         {
                                             resId = UserSession.UserId,
                                             ids
                                         }))
            {
                var result = await proc.ConvertToListAsync<GeneralLedgerApproveVisualizationResponse>();
                response.AddRange(result);

                // The empty list is replaced at once by the re-read below.
                var batches = new List<FollowUpGeneralLedgerDTO>();
                
                batches = await Get(new FollowUpGeneralLedgersRequest
                {
                    ResourceId = UserSession.UserId
                });

                if (batches.Count == 0)
                {
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                    {
                        ReferenceType = 94
                    });

                    if (conversation != null)
                    {
                        this.SendToUser(base.UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        // The payload id is 0 because a batch has no single journal id to report.
                        this.SendToUser(base.UserSession.UserId, "ApprovalsUpdated", new
                        {
                            id = 0,
                            action = "Remove",
                            conversationId = conversation.Id,
                            referenceType = 94
                        });

                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversation.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Lists ETC-enabled task rows for a resource, matched by the TASK_APPROVAL_MODE system
        /// variable. Example: task responsible null, production manager 7, project manager 9, user
        /// 9. Mode 1 coalesces to 7, so the row is not returned. Mode 3 coalesces to 9 and mode 4
        /// compares 9 directly, so both return it. Any mode other than 1 to 4 applies no resource
        /// filter at all.
        /// </summary>
        public async Task<List<TaskListEtc>> Get(FollowUpTaskETCRequests request)
        {
            // A null ResourceId falls back to the session user.
            var userId = request.ResourceId != null ? request.ResourceId : UserSession.UserId;
            var approvalMode = GetSystemVariable<int>(SystemVariableEnum.TASK_APPROVAL_MODE);

            var q = Db.From<TaskListEtc>();

            switch (approvalMode)
            {
                case 1:
                    // The first non-null of task responsible, production manager and project
                    // manager must equal the user.
                    q.Where<TaskListEtc>(x => (x.TaskResponsibleResouceId ?? x.ProductionManagerResourceId ?? x.ProjectManagerResourceId) == userId);
                    break;
                case 2:
                    q.Where<TaskListEtc>(x => (x.ProductionManagerResourceId ?? x.ProjectManagerResourceId) == userId);
                   break;
                case 3:
                   q.Where<TaskListEtc>(x => (x.TaskResponsibleResouceId ?? x.ProjectManagerResourceId) == userId);
                   break;
                case 4:
                    // only project manager
                    q.Where<TaskListEtc>(x => x.ProjectManagerResourceId == userId);
                    break;
            }

            // The EtcEnabled condition is added in every mode, including modes that have no
            // resource filter.
            q.Where<TaskListEtc>(x => x.EtcEnabled == true);

            return await Db.SelectAsync<TaskListEtc>(q);
        }

        public async Task<bool> Post(FollowUpTaskETCApproveRequest request)
        {
            // Approves ETC request(s) through TaskEtcRequestUpdate with Status true; request.Id is
            // passed as the ids parameter.
            using (var proc = Db.SqlProc("TaskEtcRequestUpdate", new { resId = base.UserSession.UserId, ids = request.Id, Status = true }))
            {
                await proc.ExecuteNonQueryAsync();

                // The empty request leaves ResourceId null, so the re-read lists the session
                // user's ETC rows under the current approval mode.
                var batches = await Get(new FollowUpTaskETCRequests());

                if (batches.Count == 0)
                {
                    // Conversations for reference type 136 are looked up only once no ETC rows
                    // remain for the user.
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                    {
                        ReferenceType = 136
                    });

                    if (conversation != null)
                    {
                        this.SendToUser(base.UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        this.SendToUser(base.UserSession.UserId, "ApprovalsUpdated", new
                        {
                            id = request.Id,
                            action = "Remove",
                            conversationId = conversation.Id,
                            referenceType = 136
                        });

                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversation.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }
            }

            return true;
        }

        public async Task<bool> Post(FollowUpTaskETCRejectRequest request)
        {
            // Same procedure as approval but with Status false; the follow-up is identical except
            // that the conversation lookup also sets ReferenceId to 0.
            using (var proc = Db.SqlProc("TaskEtcRequestUpdate", new { resId = base.UserSession.UserId, ids = request.Id, Status = false }))
{
                await proc.ExecuteNonQueryAsync();


                var batches = await Get(new FollowUpTaskETCRequests());

                if (batches.Count == 0)
                {
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                    {
                        ReferenceType = 136,
                        ReferenceId = 0
                    });

                    if (conversation != null)
                    {
                        this.SendToUser(base.UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        this.SendToUser(base.UserSession.UserId, "ApprovalsUpdated", new
                        {
                            id = request.Id,
                            action = "Remove",
                            conversationId = conversation.Id,
                            referenceType = 136
                        });

                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversation.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Open sales invoices under preparation, filtered by responsible resource only when
        /// ResourceId is given; otherwise every row in the view is returned.
        /// </summary>
        public async Task<List<FollowupSalesInvoicesOpen>> Get(
            FollowupOpenSalesInvoicesUnderPreperationRequest request)
        {
            var q = Db.From<FollowupSalesInvoicesOpen>();
            if (request.ResourceId != null)
            {
                q.Where(x => x.ResponsibleResourceId == request.ResourceId);
            }

                return await Db.SelectAsync<FollowupSalesInvoicesOpen>(q);
        }

        public async Task<FollowupSalesInvoicesOpen> Get(FollowupOpenSaleInvoiceUnderPreperationRequest request)
        {
           // SingleAsync yields null when no row has this Id.
           return await Db.SingleAsync<FollowupSalesInvoicesOpen>(x => x.Id == request.Id);
        }


        /// <summary>
        /// Open sales invoices for a single day, optionally limited to one responsible resource.
        /// </summary>
        public async Task<List<FollowupSalesInvoicesOpenVisualization>> Get(OpenSalesInvoicesRequest request)
        {
            // Both bounds are the same date: today shifted by DaysToAdd, with null treated as 0.
            // For example, -1 gives yesterday at midnight for both bounds.
            var fromDate = DateTime.Today.AddDays(request.DaysToAdd ?? 0);
            var toDate = DateTime.Today.AddDays(request.DaysToAdd ?? 0);

            var openSalesInvoicesQuery = Db.From<FollowupSalesInvoicesOpenVisualization>().Where(x => x.InvoiceDate >= fromDate
                                                                                                      && x.InvoiceDate <= toDate);

            // The responsible filter is added only when a value is present.
            if (request.ResponsibleResourceId.HasValue)
            {
                openSalesInvoicesQuery.Where(x => x.ResponsibleResourceId == request.ResponsibleResourceId);
            }

            return await Db.SelectAsync(openSalesInvoicesQuery);
        }

        /// <summary>
        /// Only Approve true does any work; false returns false without touching the database.
        /// </summary>
        public async Task<bool> Post(FollowupApproveRejectionRequest request)
        {
            if (request.Approve)
            {
                // The rejection summary row keyed by EntryReferenceId must exist, otherwise
                // NO_SUCH_APPROVE_REQUEST is thrown before the procedure runs.
                var entry = await Db.SingleAsync<RejectionSummaryVisualization>(x => x.EntryReferenceId == request.Id);

                if (entry == null)
                {
                    throw MessageException(MessageEnum.NO_SUCH_APPROVE_REQUEST);
                }

                // RejectAccept receives the session user, the request's EntryType and the
                // referenced id.
                using (var proc = Db.SqlProc("RejectAccept", new { UserId = UserSession.UserId, RejectType = request.EntryType, ReferenceId = request.Id }))
                {
                    await proc.ExecuteNonQueryAsync();

                    // The follow-up needs the entry's author, because the remaining rejection list
                    // is read for that resource.
                    if (entry.AuthorResourceId != null)
                    {
                        await RunInProcessAsync(async () =>
                        {
                            var batches = await ResolveAsync<List<RejectionSummaryVisualization>>(new RejectionSummaryVisualizationRequest
                            {
                                Id = entry.AuthorResourceId.Value
                            });

                            // When the author has no rejection entries left, the type 111
                            // conversation with a null ReferenceId is looked up.
                            if (batches.Count == 0)
                            {
                                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                                {
                                    ReferenceType = 111,
                                    ReferenceId = null
                                });

                                if (conversation != null)
                                {
                                    // Unlike the other approval flows, only ApprovalsUpdated is
                                    // pushed, and it goes to the current user, while the
                                    // conversation is removed for the author.
                                    this.SendToUser(base.UserSession.UserId, "ApprovalsUpdated", new
                                    {
                                        id = request.Id,
                                        action = "Remove",
                                        conversationId = conversation.Id,
                                        referenceType = 111
                                    });

                                    await ResolveAsync(new RemoveConversationRequest
                                    {
                                        ConversationId = conversation.Id,
                                        ResourceId = entry.AuthorResourceId.Value
                                    });
                                }
                            }
                        });
                    }
                }
                return true;
            }
            return false;
        }

        // Document approvals

        public async Task<DocumentApproval> Get(DocumentApprovalRequest request)
        {
            // A null request throws, and a missing row comes back as null from SingleByIdAsync.
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            return await Db.SingleByIdAsync<DocumentApproval>(request.Id);
        }

        /// <summary>
        /// Batch read of every approval whose Id appears in the requests; the exception names
        /// "request" rather than the parameter.
        /// </summary>
        public async Task<List<DocumentApproval>> Get(DocumentApprovalRequest[] requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException("request");
            }
            var q = Db.From<DocumentApproval>();
            q.WBIn(x => x.Id, requests.Select(x => x.Id));
            return await Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Returns every DocumentApproval row; the request contents play no part in the query.
        /// </summary>
        public async Task<List<DocumentApproval>> Get(DocumentApprovalsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            return await Db.SelectAsync<DocumentApproval>();
        }

        /// <summary>
        /// Creates a document approval in order: approval row, conversation, optional job link on
        /// the conversation, conversation id written back, owner added as approver, then the stored
        /// row read back.
        /// </summary>
        public async Task<DocumentApproval> Put(DocumentApprovalCreateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Titles longer than 128 characters are cut to their first 128 characters before
            // insert.
            if (request.Title.Length > 128)
            {
                request.Title = request.Title.Substring(0, 128);
            }

            // The row starts with ConversationId 0, ApprovalStatus 10 and FlowTypeId 1;
            // selectIdentity makes InsertAsync return the new identity, which is cast to int.
            var newDocumentApprovalId =
                (int)await Db.InsertAsync(new DocumentApproval
                {
                    Title = request.Title,
                    AttachedReferenceType = request.AttachedReferenceType,
                    AttachedReferenceId = request.AttachedReferenceId,
                    ConversationId = 0,
                    OwnerResourceId = UserSession.UserId,
                    CreateDate = DateTime.UtcNow,
                    Deadline = request.Deadline,
                    ApprovalStatus = 10,
                    OriginReferenceType = request.OriginReferenceType,
                    OriginReferenceId = request.OriginReferenceId,
                    BlockedForAdditionalApprovers = request.BlockedForAdditionalApprovers ?? false,
                    Started = request.Started ?? false,
                    PriorityModelId = request.PriorityModelId,
                    FlowTypeId = 1
                }, selectIdentity: true);


            // The APPROVAL_CREATED text has ¤T1¤ replaced with the current user's resource name
            // and ¤T2¤ with the current UTC time, and the conversation is tied to reference type 9
            // and the new approval id.
            var newConversation = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
            {
                Comment = GetMessage(MessageEnum.APPROVAL_CREATED)
                    .Replace("¤T1¤", await Db.ScalarAsync<string>(Db.From<Resource>().Where(x => x.Id == UserSession.UserId).Select(x => x.Name)))
                    .Replace("¤T2¤", DateTime.UtcNow.ToString()),
                ReferenceType = 9,
                ReferenceId = newDocumentApprovalId,
                Private = request.Private ?? false
            }, "PUT");

            // For attached reference type 2, the attached id itself is written as the
            // conversation's JobId.
            if (request.AttachedReferenceType == 2)
            {
                await Db.ParameterizeUpdateAsync<ConversationDTO>(new { Id = newConversation.Id, JobId = request.AttachedReferenceId });
            }
            else if (request.AttachedReferenceType == 1)
            {
                // For type 1, the job is resolved through a task-job lookup with access rights
                // ignored.
                int? jobId = null;

                await RunInProcessAsync(async () =>
                {
                    var taskJobResponse = await ResolveAsync<TaskJobIdVisualization>(new GetTaskJobIdInternalRequest()
                    {
                        Id = request.AttachedReferenceId,
                        IgnoreAccessRights = true
                    });

                    if (taskJobResponse != null)
                    {
                        jobId = taskJobResponse.JobId;
                    }
                });

                // With no job found, NO_SUCH_TASK is thrown after the approval row and
                // conversation have already been inserted.
                if (jobId == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NO_SUCH_TASK), MessageEnum.NO_SUCH_TASK);
                }

                await Db.ParameterizeUpdateAsync<ConversationDTO>(new { Id = newConversation.Id, JobId = jobId.Value });
            }

            // Replaces the initial 0 with the new conversation's id.
            await Db.ParameterizeUpdateAsync<DocumentApproval>(new { Id = newDocumentApprovalId, ConversationId = newConversation.Id });

            // The creator becomes the first approver at priority 1 without a subscription.
            await Put(new DocumentApprovalAddApproverRequest
            {
                Id = newDocumentApprovalId,
                ResourceId = UserSession.UserId,
                SubscribeResource = false,
                Priority = 1
            });

            return await Get(new DocumentApprovalRequest
            {
                Id = newDocumentApprovalId
            });
        }

        /// <summary>
        /// Pauses an approval: an unknown Id throws a plain exception, otherwise IsPaused is set
        /// before the pause comment is posted and the notification is sent.
        /// </summary>
        public async Task<bool> Post(DocumentApprovalPauseRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var documentApproval = await CheckDocumentApproval(request.Id);
            if (documentApproval == null)
            {
                throw new Exception("Please provide a valid Id.");
            }

            await Db.ParameterizeUpdateAsync<DocumentApproval>(new { Id = request.Id, IsPaused = true });

            await PostDocumentApprovalComment(documentApproval, MessageEnum.APPROVAL_PAUSED);

            await NotifyDocumentApproval(documentApproval);

            return true;
        }
    }
}
