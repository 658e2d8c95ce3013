/*
 * Handles follow-up actions for the current user: rejecting task completions, adding completion
 * approvers, filtering scheduled tasks awaiting closure, listing outdated jobs and price quotes
 * awaiting approval, and approving a price quote. Most writes go to stored procedures through
 * Db.SqlProc, and the results then drive push messages via SendToUser and SendToChannel. The
 * rejection and quote-approval paths re-query the user's remaining pending list through a Get
 * overload, and only when it is empty do they look up the related approval conversation, notify
 * the user and remove it. Job visibility is narrowed by the job SqlExpression resolved from
 * JobSqlExpressionRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using Job = WorkBook.Shared.ServiceModel.DTO.Job;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {

        /// <summary>
        /// Rejects task-resource completions one at a time, then notifies clients. Returns false
        /// for an empty array or when none of the ids exists as a task-resource row, and true once
        /// it gets past those checks.
        /// </summary>
        public async Task<bool> Post(FollowupTaskCompletionRejectRequest[] requests)
        {
            var ret = false;

            if (requests == null)
                throw new ArgumentNullException(nameof(requests));

            if (requests.Length == 0) return ret;

            // getting task and tasksRes data for update notification
            var q = Db.From<TaskResDTO>();
            q.WBIn(x=>x.Id, requests.Map(x=>x.Id));
            // Keyed by task-resource Id, so requests whose Id has no row can be skipped both here
            // and in the notification loop.
            var taskRess = (await Db.WBSelectAsync(q)).ToDictionary(x => x.Id, x => x);
            if (taskRess.Count == 0) return ret;
            var cty = Db.From<Task>();
            cty.WBIn(x => x.Id, taskRess.Values.Select(x => x.TaskId));
            // Only Id and PlanId are loaded, because PlanId is the only task field the channel
            // notification needs.
            cty.Select(x => new { x.Id, x.PlanId });
            var tasks = (await Db.WBSelectAsync(cty)).ToDictionary(x => x.Id, x => x);


            for (var i = 0; i < requests.Length; i++)
            {
                if (!taskRess.ContainsKey(requests[i].Id))
                    continue;

                // Passes the current user, the task-resource id and the reject comment to
                // TaskResDoneReject, one call per existing row.
                using var proc = Db.SqlProc("TaskResDoneReject", new { this.UserSession.UserId, requests[i].Id, requests[i].Comment });
                await proc.ExecuteNonQueryAsync();
                ret = true;
            }

            // The list check runs if at least one request does not set SkipListCheck to true, with
            // null counting as not skipping. For example, [true, null] runs it and [true, true]
            // skips it.
            if (Array.Exists(requests, x => x.SkipListCheck == null || x.SkipListCheck != true))
            {
                var uncompleted =  await this.Get(new FollowupTaskCompletionListRequest 
                { 
                    ResourceId = UserSession.UserId,
                });
                // Only when the current user has nothing left to complete is the JobRes
                // conversation with a null reference looked up and cleared.
                if (uncompleted.Count == 0)
                {
                    var conv = await ResolveAsync<ConversationDTO>(new ConversationRequest()
                    {
                        ReferenceType = (int)CoreRefs.JobRes,
                        ReferenceId = null
                    });

                    if (conv is not null)
                    {
                        // The user is told about the conversation first, then gets one Remove
                        // message per request, and only then is the conversation itself removed.
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conv.Id);
                        foreach (var x in requests)
                        {
                            SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = x.Id, Action = "Remove", ConversationId = conv.Id, ReferenceType = (int)CoreRefs.JobRes });
                        }
                        await ResolveAsync(new RemoveConversationRequest()
                        {
                            ConversationId = conv.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }
            }

            for (var i = 0; i < requests.Length; i++)
            {
                if (!taskRess.ContainsKey(requests[i].Id))
                    continue;
                // ResourceId and OldResourceId both come from the row's ResId, since a rejection
                // does not move the task to another resource.
                SendToChannel("TaskResourceUpdated", new
                {
                    Id = requests[i].Id,
                    TaskId = taskRess[requests[i].Id].TaskId,
                    ResourceId = taskRess[requests[i].Id].ResId,
                    OldResourceId = taskRess[requests[i].Id].ResId,
                    PlanId = tasks[taskRess[requests[i].Id].TaskId].PlanId,
                    Action = "Update"
                });
            }

            // taskRess is non-empty at this point because of the earlier early return, so key
            // figures are always refreshed for the distinct task ids that were touched.
            if (taskRess != null && taskRess.Values.Any())
            {
                await ResolveAsync(new JobKeyFiguresNotificationRequest()
                {
                    TaskIds = taskRess.Values.Select(x => x.TaskId).ToWBHashSet()
                });
            }
            return true;
        }

        public async Task<bool> Post(FollowupTaskCompletionApproverAddRequest request)
        {
            // Wraps the single request in a one-element array so both forms share the array
            // handler.
            return await Post(new FollowupTaskCompletionApproverAddRequest[] { request });
        }

        /// <summary>
        /// Adds each approver through TaskResApproverAdd. Returns true if at least one request was
        /// processed and false for an empty array.
        /// </summary>
        public async Task<bool> Post(FollowupTaskCompletionApproverAddRequest[] requests)
        {
            var q = false;
            for (var i = 0; i < requests.Length; i++)
            {
                using var proc = Db.SqlProc("TaskResApproverAdd", new { this.UserSession.UserId, requests[i].Id, requests[i].ResourceId });
                await proc.ExecuteNonQueryAsync();
                q = true;
            }

            return q;
        }

        public async Task<List<int>> Post(SchedulingFilterTasksAwaitingClosureRequest request)
        {
            var data = new Dictionary<string, List<int>>();
            if (!String.IsNullOrEmpty(request.ResourceScope))
            {
                // ResourceScope is a comma-separated list of "scope_id" tokens, grouped by the
                // numeric scope code. For example, "3_5,3_7,4_9" gives group 3 with ids 5 and 7
                // and group 4 with id 9. A token that is not numeric, or has no underscore part,
                // makes Int32.Parse or the index throw.
                var codes = request.ResourceScope.Split(',').ToList().GroupBy(x => Int32.Parse(x.Split('_')[0]));
                
                var mapping = new Dictionary<int, string>();
                // The mapped names become the SQL parameter names (Customers, JobPM, Employees,
                // Skills). Scope codes missing from this map are dropped.
                mapping[(int)CoreScopeEx.Customer] = nameof(CoreScopeEx.Customer) + "s";
                mapping[(int)CoreScopeEx.BusinessArea_Responsible] = "JobPM";
                mapping[(int)CoreScopeEx.Employee] = nameof(CoreScopeEx.Employee) + "s";
                mapping[(int)CoreScopeEx.Skill] = nameof(CoreScopeEx.Skill) + "s";
                foreach (var grp in codes)
                {
                    var ids = grp.Select(x => Int32.Parse(x.Split('_')[1])).ToList();
                    if (mapping.ContainsKey(grp.Key) && ids.Count > 0)
                    {
                        if (!data.ContainsKey(mapping[grp.Key]))
                        {
                            data.Add(mapping[grp.Key], new List<int>());
                        }

                        data[mapping[grp.Key]].AddRange(ids);
                    }
                }

                // Customer, JobPM and Employee ids are checked against active resources. Skill ids
                // bypass this check and are passed as given.
                var resoureIds = new HashSet<int>();
                if (data.ContainsKey("Customers"))
                {
                    data["Customers"].Each((x) => resoureIds.Add(x));
                }

                if (data.ContainsKey("JobPM"))
                {
                    data["JobPM"].Each((x) => resoureIds.Add(x));
                }
                if (data.ContainsKey("Employees"))
                {
                    data["Employees"].Each((x) => resoureIds.Add(x));
                }

                var cty = Db.From<Resource>();
                cty.Where(x => x.Active == true);
                cty.WBIn(x => x.Id, resoureIds);
                cty.Select(x => x.Id);
                var resultResourceIds = (await Db.WBSelectAsync<Resource, int>(cty)).ToWBHashSet();

                if (data.ContainsKey("Customers"))
                {
                    // Ids of inactive or unknown resources are removed. A list can end up empty,
                    // and the loop below then leaves that parameter out.
                    data["Customers"] = data["Customers"].Where(x => resultResourceIds.Contains(x)).ToList();
                }

                if (data.ContainsKey("JobPM"))
                {
                    data["JobPM"] = data["JobPM"].Where(x => resultResourceIds.Contains(x)).ToList();
                }
                if (data.ContainsKey("Employees"))
                {
                    data["Employees"] = data["Employees"].Where(x => resultResourceIds.Contains(x)).ToList();
                }
            }

              // With an empty ResourceScope, data stays empty and the procedure receives only the
              // user and the two display flags.
              using var cmd = Db.SqlProc("ScheduleTasksAwaitingClosureFilter",
                  new
                  {
                      this.UserSession.UserId,
                      ShowNotDueTask = request.ShowNotDueTask,
                      ShowFutureTask = request.ShowFutureTask
                  });

            foreach (var keyPair in data)
            {
                if (keyPair.Value.Count > 0)
                {
                    // Each non-empty list is added as a unique-ids table parameter named after its
                    // key.
                    cmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter(keyPair.Key, keyPair.Value));
                }
            }

            await cmd.ExecuteNonQueryAsync();
            // The procedure's result set is read back as the list of task ids that match the
            // filter.
            return await cmd.ConvertToListAsync<int>();
        }

        /// <summary>
        /// Lists jobs for outdated close-date follow-up. It starts from the visibility-filtered job
        /// expression, joins the responsible resource and applies the optional filters.
        /// </summary>
        public async Task<IEnumerable<FollowUpJobOutdatedCloseDate>> Get(FollowUpOutdatedJobsRequest request)
        {
            var items = await ResolveAsync<SqlExpression<Job.Job>>(new JobSqlExpressionRequest());
            items.Join<Resource>((job, cust) => job.ResponsibleId == cust.Id);
            // A null or empty JobStatus list applies no status filter.
            if (request.JobStatus is not null && request.JobStatus.Count > 0)
            {
                items.WBIn(x => x.StatusId, request.JobStatus);
            }

            if (request.EndDate != null)
            {
                // EndDate is an inclusive upper bound.
                items.Where(x => x.EndDate <= request.EndDate);
            }

            if (request.JournalNumber != null)
            {
                items.Where(x => x.JournalNumber == request.JournalNumber);
            }

            // Asking for one's own jobs skips the company permission lookup.
            if (request.ResponsibleId != null && request.ResponsibleId == this.UserSession.UserId)
            {
                items.Where(x => x.ResponsibleId == request.ResponsibleId);
            }
            else {
                // Builds the set of employees whose jobs the user may see. It joins employees of
                // every company the user is linked to, and keeps the user plus, for links with
                // AllowFinance, all employees of that company.
                var cty = Db.From<Employee>();
                cty.Join<EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId && ec.EmployeeId == UserSession.UserId);
                cty.Where<Employee, EmployeeCompany>((e, ec) => e.Id == UserSession.UserId || ec.AllowFinance == true);
                cty.Select(x => x.Id);

                var responsibleIds = (await Db.WBSelectAsync<Employee, int>(cty)).ToWBHashSet();
                if (request.ResponsibleId != null)
                {
                    // A requested responsible outside that set throws NoPermissionToOtherCompany.
                    // The message carries the employee's CompanyId, or a "not selected" message
                    // when no such employee exists.
                    if (!responsibleIds.Contains(request.ResponsibleId.Value))
                    {
                        var responsible = await Db.SingleByIdAsync<Employee>(request.ResponsibleId);
                        var companyName = responsible is null ? this.GetMessage(MessageEnum.DataFinFollowUpResponsibleNotSelected) : "" + responsible.CompanyId;
                        throw this.MessageException(MessageEnum.NoPermissionToOtherCompany, companyName);
                    }

                    items.Where(x => x.ResponsibleId == request.ResponsibleId.Value);
                }
                else
                {
                    // With no responsible requested, the jobs of every permitted employee are
                    // returned.
                    items.WBIn(x => x.ResponsibleId, responsibleIds);
                }

            }

            var q = await Db.WBSelectAsync<Job.Job, FollowUpJobOutdatedCloseDate>(items);
            return q;
        }

        public async Task<List<FollowUpPriceQuoteForApprovalDTO>> Get(FollowUpPriceQuotesRequest request)
        {
            
            // The table-valued function is queried for the given resource, or for the current user
            // when ResourceId is null.
            var data = await Db.SelectAsync<FollowUpPriceQuoteForApprovalDTO>("Select * FROM dbo.GetJobPriceForApproval(@resid)", new { resid = request.ResourceId ?? this.UserSession.UserId});

            // In-process calls made by an agent session get the raw function result without the
            // job visibility filter.
            if (Request.IsInProcessRequest() && UserSession.IsAgent())
                return data.ToList();

            var all = await ResolveAsync<SqlExpression<Job.Job>>(new JobSqlExpressionRequest());
            all.WBIn(x => x.Id, data.Select(y => y.JobId));
            all.Select(x => x.Id);
            var dataJobIds = await Db.ColumnAsync<int>(all);

            // The inner join keeps only quotes whose job passes the visibility expression, in the
            // function's order.
            return data.Join(dataJobIds, x => x.JobId, y => y, (x, y)=>x).ToList();
        }

        /// <summary>
        /// מאשר הצעת מחיר
        /// </summary>
        /// <returns>האם ההצעת מחיר אושרה</returns>
        public async Task<bool> Post(FollowupPriceQuoteApprove request)
        {
            var price = await Db.SingleAsync<JobPrice>(z => z.Id == request.Id);

            // A quote that is not Closed is approved through JobPriceApproveSet and returns true.
            // A Closed quote is moved to ApprovedWaitingForSingin through the internal request and
            // returns false.
            if (price.Status != (int)PriceQuoteStatus.Closed)
            {
                await RunInProcessAsync(async () =>
                {
                    // When a contact is given without a comment, a generated message containing
                    // the user and contact ids is used as the note.
                    if (string.IsNullOrEmpty(request.Comment) && request.ContactId != null)
                        request.Comment = GetMessage(MessageEnum.Engage66940, UserSession.UserId.ToString(), request.ContactId.ToString());

                    using var dbCmd = Db.SqlProc("JobPriceApproveSet", new { currentUser = UserSession.UserId, id = request.Id, contactId = request.ContactId, note = request.Comment });
                    await dbCmd.ExecuteNonQueryAsync();
                });

                // The empty request resolves to the current user's quotes. Only once none are left
                // awaiting approval is the approval conversation cleared.
                if ((await Get(new FollowUpPriceQuotesRequest())).Count == 0)
                {
                    await RunInProcessAsync(async () =>
                    {
                        var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest()
                        {
                            ReferenceType = (int)ConversationReferenceType.PriceQuoteApprovalRequired,
                            ReferenceId = null
                        });

                        if (conversation != null)
                        {
                            SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                            SendToUser(UserSession.UserId, "ApprovalsUpdated", new { approvalId = request.Id, action = "Remove", replacementId = conversation.Id, referenceType = (int)ConversationReferenceType.PriceQuoteApprovalRequired });

                            await ResolveAsync(new RemoveConversationRequest() { ConversationId = conversation.Id, ResourceId = UserSession.UserId });
                        }
                    });
                }

                // The quote is re-read so a status notification goes out only when the procedure
                // actually changed the status.
                var updatedPrice = await Db.SingleByIdAsync<JobPrice>(price.Id);
                if (price.Status != updatedPrice.Status)
                    SendToChannel(new PriceQuoteUpdateNotification() {  Id = updatedPrice.Id, JobId = updatedPrice.JobId, StatusId = updatedPrice.Status });

                // The approvers notification is sent on every non-Closed approval, whether or not
                // the status changed.
                SendToChannel(new JobPriceQuoteApproversUpdateNotification { JobId = price.JobId, PriceId = price.Id });
                
                return true;
            }
            else
            {
                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync(new JobPriceApproveInternalRequest
                    {
                        PriceId = price.Id,
                        Approve = true,
                        NewStat = (int)PriceQuoteStatus.ApprovedWaitingForSingin
                    });
                });
                
                return false;
            }
        }
    }
}
