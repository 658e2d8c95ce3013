/*
 * Adds a resource to a conversation, either by mention or directly. It first loads the
 * conversation and resolves the resource, returning false when the resource is missing, not of
 * type 2 or 10, inactive, or already an active member (unless a task add was asked for). A chain
 * of permission checks then throws WorkBookMessageException for restricted invites, portal-user
 * mention rules, job-owner rules, email-thread and chat limits, and customer or company access on
 * tasks. Once those pass, it updates related records in order: task resource, job team, the
 * ConversationsResource membership row, private access requests and document approver. It ends by
 * broadcasting the conversation update, notifying the added resource and returning true.
 */
using WorkBook.Shared.Constants;
using AccountType = WorkBook.Shared.Constants.UserAccountType;
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;

#endregion

namespace WorkBook.Conversation.Module.Services;

public partial class ConversationService : WorkBook.RestEngine.WorkBookService
    {
        public async Task<bool> Put(ConversationAddResourceRequest request)
        {
            // A missing conversation throws, while the "nothing to do" cases further down return
            // false instead.
            var conversation = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Conversation.ConversationDTO>(x => x.Id == request.ConversationId);
            if (conversation == null)
                throw new WorkBookMessageException("Conversation not found");
            // A leading "@" marks a mention, and "@@" also asks to put the resource on the task,
            // which counts only for non-portal users on task conversations. For example, "@@AB"
            // from an employee on a task conversation gives mention true and addToTask true, "@AB"
            // gives true and false, and null initials give false for both.
            var mention = request.ResourceInitials != null && request.ResourceInitials.StartsWith("@");
            var addToTask = mention && request.ResourceInitials.StartsWith("@@") && !UserSession.PortalUser && conversation.ReferenceType == (int)ConversationReferenceType.Task;
            // Both flags are passed on to resolve the resource; a null result ends the request
            // with false on the next line.
            var ress = await ExtractResourceFromRequest(request, mention, addToTask);
            if (ress == null || (ress.TypeId != 2 && ress.TypeId != 10) || !ress.Active)
                return false;

            // Loads every membership row, including removed ones whose RemovedDate is set; the
            // email-thread check further down counts this same list.
            var mentionedResources = await Db.SelectAsync(Db.From<ConversationsResource>()
                .Where(x => x.ConversationId == conversation.Id)
                .Select(x => new { ResourceId = x.ResourceId, RemovedDate = x.RemovedDate}));

            // Only an active row (no RemovedDate) counts as already added. With addToTask the
            // method goes on, so the task and job steps still run for an existing member. A
            // removed member falls through and is reactivated in the update branch below.
            if(mentionedResources.Exists(x => x.ResourceId == ress.Id && !x.RemovedDate.HasValue) && !addToTask)
                return false;

            // When invites are restricted, only administrators may add, or the conversation's
            // creator whose own session resource type is 2. A non-admin creator with resource type
            // 3 is still rejected.
            if (conversation.RestrictInvites && UserSession.UserAccountType != (int) AccountType.Administrator && (conversation.CreateResourceId != UserSession.UserId || UserSession.ResourceTypeId != 2 /*Employee*/))
                throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65403), (WorkBook.Shared.Constants.MessageEnum)65403);

            // Portal users get extra rules unless they created the conversation or it is an email
            // thread.
            if (UserSession.PortalUser)
            {
                if (conversation.CreateResourceId != UserSession.UserId && conversation.ReferenceType != (int)ConversationReferenceType.EmailThread)
                {
                    var passed = false;
                    // Two settings are read from the current user's Contact row: whether
                    // mentioning job team or customer resources is allowed, and the mention mode
                    // used when that check fails.
                    var mentionUsersOnJobTeamOrCustomer = await Db.SingleAsync<bool>(Db.From<Contact>().Where(x => x.Id ==  UserSession.UserId).Select(x => x.AllowMentionResources));
                    var mentionMode = await Db.ScalarAsync<int>(Db.From<Contact>().Where(x => x.Id == UserSession.UserId).Select(x => x.ConversationMentionMode));
                    // When allowed, the target passes if it is on the job team of the
                    // conversation's job, or else if it is a JobCustomer contact under the job's
                    // customer. If the conversation has no job, passed stays false.
                    if (mentionUsersOnJobTeamOrCustomer)
                    {
                        if (conversation.JobId != null)
                        {
                            if (!(await ResolveAsync<List<JobTeam>>(new JobTeamRequest{Id = conversation.JobId.Value})).Any(x => x.ResourceId == ress.Id))
                            {
                                passed = false;
                            }
                            else
                            {
                                passed = true;
                            }

                            if (!passed)
                            {
                                // The job is resolved only after the team check failed, to get its
                                // customer for the contact lookup.
                                var job = await ResolveAsync<JobViewVisualization>(new JobRequest() { Id = conversation.JobId.Value });
                                var customerId = job.CustomerId;
                                if (!(await Db.SelectAsync(Db.From<ResourceContact>()
                                        .Where(x => x.TypeId == (int)ResourceTypeEnum.JobCustomer && x.ParentResourceId == customerId)
                                        .Select(x => x.Id))).ToArray().Any(x=>x.Id == ress.Id))
                                {
                                    passed = false;
                                }
                                else
                                {
                                    passed = true;
                                }
                            }    
                        }
                    }
                    // On failure, mode 1 rejects outright. Any other mode still allows a target
                    // that shares the portal user's parent resource. For example, with mode 0,
                    // user parent 500 and target parent 500 it continues, while target parent 600
                    // throws with the parent's name in the message.
                    if (!passed)
                    {
                        switch (mentionMode)
                        {
                            case 1:
                                throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65524), (WorkBook.Shared.Constants.MessageEnum)65524);
                            default:
                                var myParentResourceId = await Db.ScalarAsync<int>(Db.From<Resource>()
                                    .Where(x => x.Id == UserSession.UserId).Select(x => x.ParentResourceId));
                                if (ress.ParentResourceId == myParentResourceId) break;
                                var parentName = await Db.ScalarAsync<string>(Db.From<Resource>()
                                    .Where(x => x.Id == myParentResourceId).Select(x => x.Name));
                                throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65518).Replace("¤T1¤", parentName), (WorkBook.Shared.Constants.MessageEnum)65518);
                        }
                    }
                   
                }
            }

            // For a task add of a type 10 resource, unless SkipJobOwnerChecks is true (null counts
            // as false), the target must pass one of two checks. Either it is an active resource
            // under a customer whose project contains the conversation's job, or it is already
            // assigned to the task through a TaskResDTO row.
            if (addToTask && ress.TypeId == 10)
            {
                if(!request.SkipJobOwnerChecks.HasValue || !request.SkipJobOwnerChecks.Value)
                {
                    var inCustomerSiteOrTeam = await Db.ExistsAsync(Db.From<Customer>().Join<Resource>((c, r) => c.Id == r.ParentResourceId && r.Active == true && r.Id == ress.Id)
                        .Join<CustomerProject>((c, cp) => c.Id == cp.ResourceId)
                        .Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId && j.JobID == conversation.JobId));
                    var mentionedUserIsJobOwner = await Db.ExistsAsync(Db.From<TaskResDTO>()
                        .Where(x => x.ResId == ress.Id && x.TaskId == conversation.ReferenceId));
                    if (!inCustomerSiteOrTeam && !mentionedUserIsJobOwner)
                        throw new WorkBookMessageException(
                            GetMessage((WorkBook.Shared.Constants.MessageEnum)65742).Replace("¤T1¤", ress.Name), (WorkBook.Shared.Constants.MessageEnum)65742);
                }
            }

            // On an email thread that already has exactly two membership rows (removed ones
            // included), a new third resource throws. With one row, or when the target is already
            // one of the two, it continues.
            if (conversation.ReferenceType == (int)ConversationReferenceType.EmailThread)
            {
                if (mentionedResources is { Count: 2 } && !mentionedResources.Exists(x => x.ResourceId == ress.Id))
                {
                    throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65165), (WorkBook.Shared.Constants.MessageEnum)65165);
                }
            }

            // Chat conversations refuse JobCustomer resources.
            if (conversation.ReferenceType == (int)ConversationReferenceType.Chat && ress.TypeId == (int)ResourceTypeEnum.JobCustomer)
            {
                throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)67564), (WorkBook.Shared.Constants.MessageEnum)67564);
            }

            if (conversation.ReferenceType == (int)ConversationReferenceType.Task)
            {
                // The setting is read for the target resource, not the current user. When it is
                // true, even a single "@" mention becomes a task add.
                var autoId = GetUserSetting<bool?>("TaskConversationAutoAddMe2TaskIfMentioned", ress.Id);
                if (autoId is true && mention)
                {
                    addToTask = true;
                }

                // For type 2 targets, the query walks from access row to customer project,
                // customer, job, plan and the conversation's task. It yields the customer name
                // where the target's access row has AccessLevel false. A non-null name blocks the
                // add and goes into the message along with the target's name.
                if (ress.TypeId == 2)
                {
                    var countCustomerAccess = Db.From<ResourceAccessDTO>()
                        .Join<CustomerProject>((x, y) => x.CustomerId == y.ResourceId)
                        .Join<CustomerProject, Customer>((x, y) => x.ResourceId == y.Id)
                        .Join<CustomerProject, Job>((x, y) => x.Id == y.ProjectId)
                        .Join<Job, JobPlan>((x, y) => x.Id == y.JobId)
                        .Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.PlanId)
                        .Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == conversation.ReferenceId.Value)
                        .Where<ResourceAccessDTO>(x => x.ResourceId == ress.Id && x.AccessLevel == false)
                        .Select<ResourceAccessDTO, Customer>((x, y) => y.Name);

                    var miss = await Db.ScalarAsync<string>(countCustomerAccess);

                    if (miss != null)
                        throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65245).Replace("¤T1¤",ress.Name).Replace("¤T2¤",miss), (WorkBook.Shared.Constants.MessageEnum)65245);

                    // This is the same idea through companies: an EmployeeCompany row for the
                    // target with AllowJobAccess false, on the company that owns the task's job,
                    // yields the company name and throws.
                    var countEmployeeCompany = Db.From<EmployeeCompany>()
                        .Join<EmployeeCompany, Shared.ServiceModel.DTO.Core.Company>((x, y) => x.CompanyId == y.Id)
                        .Join<EmployeeCompany, Job>((x, y) => x.CompanyId == y.CompanyId)
                        .Join<Job, JobPlan>((x, y) => x.Id == y.JobId)
                        .Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.PlanId)
                        .Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == conversation.ReferenceId.Value)
                        .Where<EmployeeCompany>(x => x.AllowJobAccess == false && x.EmployeeId == ress.Id)
                        .Select<EmployeeCompany, WorkBook.Shared.ServiceModel.DTO.Core.Company>((x, y) => y.Name);

                    var miss2 = await Db.ScalarAsync<string>(countEmployeeCompany);
                    
                    if (miss2 != null)
                        throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65249).Replace("¤T1¤",ress.Name).Replace("¤T2¤",miss2), (WorkBook.Shared.Constants.MessageEnum)65249);
                }

                if (addToTask)
                {
                    // The resolved flag sets the Done state. A missing task resource is inserted
                    // with Done equal to the flag's negation, and an existing Done row is reopened
                    // only when the flag is true. For example, with false a new row is inserted as
                    // Done and an existing Done row is left alone.
                    var mentionUsersOnJobTeamOrCustomer = await ResolveAsync<bool>(new TaskOpenForTaskResourcesRequest() { TaskId = conversation.ReferenceId.Value });
                    var taskRes = await Db.SingleAsync(Db.From<TaskResDTO>().Where(x => x.ResId == ress.Id && x.TaskId == conversation.ReferenceId.Value).Select(x => new {Id = x.Id, Done = x.Done}));
                    if (taskRes == null)
                    {
                        await ResolveAsync<TaskResDTO>(new TaskResourceInsertRequest() { Id = conversation.ReferenceId.Value, ResourceId = ress.Id, Done = !mentionUsersOnJobTeamOrCustomer}, "PUT");
                    }
                    else if (taskRes.Done && mentionUsersOnJobTeamOrCustomer)
                    {
                        // The patch is a string dictionary keyed by field name: the task resource
                        // row's Id and Done as the text "False".
                        var vals = new Dictionary<string, string>();
                        vals["Id"] = taskRes.Id.ToString();
                        vals["Done"] = false.ToString();
                        await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(new TaskResourcePatchInternalRequest() { Patch = vals }, "PATCH");
                    }
                }
            }

            // For task or job conversations that have a reference id, the target is also put on
            // the job team.
            if (conversation.ReferenceType == (int)ConversationReferenceType.Task ||
                conversation.ReferenceType == (int)ConversationReferenceType.Job)
            {
                if (conversation.ReferenceId != null)
                {
                    // jobId stays 0 when the task lookup returns null, and the access check and
                    // team calls below then use Id 0.
                    var jobId = 0;
                    if (conversation.ReferenceType == (int)ConversationReferenceType.Job)
                    {
                        jobId = conversation.ReferenceId.Value;
                    }
                    else
                    {
                        // The task's job id is fetched in process with IgnoreAccessRights set; the
                        // lambda writes into the captured jobId before the calls below use it.
                        await RunInProcessAsync(async () =>
                        {
                            var taskRes = await ResolveAsync<TaskJobIdVisualization>(
                                new GetTaskJobIdInternalRequest()
                                    { Id = conversation.ReferenceId.Value, IgnoreAccessRights = true });
                            if (taskRes != null)
                            {
                                jobId = taskRes.JobId;
                            }
                        });
                        
                    }
                    
                    //Add resource to job if not already their
                    await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = jobId, ResourceId = ress.Id });
                    // A team row is added only when the target is not already on the team, with
                    // job access and PortalAccessType 1.
                    if (!(await ResolveAsync<List<JobTeam>>(new JobTeamRequest() { Id = jobId })).Any(x => x.ResourceId == ress.Id))
                    {
                        await ResolveAsync<JobTeam>(new JobTeamAddRequest
                            {JobId = jobId, ResourceId = ress.Id, JobAccess = true, PortalAccessType = 1 }, "PUT");
                    }
                }
            }
            
            // An existing row is reused even when removed or unsubscribed, so this path keeps at
            // most one row per resource and conversation.
            var q = await Db.SingleAsync<ConversationsResource>(x=> x.ResourceId == ress.Id && x.ConversationId == request.ConversationId);
            if (q == null)
            {
                q = new ConversationsResource();
                q.ResourceId = ress.Id;
                q.UpdateDate = DateTime.UtcNow; //Set now to ensure that the conversation goies to that bottom of the list
                q.CreateDate = DateTime.UtcNow;
                q.ConversationId = request.ConversationId;
                q.CreateResourceId = UserSession.UserId;
                q.IsAutoInserted = false;
                q.UnsubscribeDate = null;
                q.ShowInInbox = true;
                // New rows on email threads start with no unread posts. Otherwise unread is 1, or
                // 0 when the current user added themselves.
                if (conversation.ReferenceType == (int)ConversationReferenceType.EmailThread)
                    q.UnReadPosts = 0;
                else
                    q.UnReadPosts = UserSession.UserId == q.ResourceId ? 0 : 1;
                // IsMentioned is only ever set to true here and never cleared, so an earlier
                // mention stays when the resource is re-added without one.
                if(mention)
                    q.IsMentioned = true;
                await Db.InsertAsync(q);
            }
            else
            {
                // Reactivation clears unsubscribe and removal, shows the conversation in the inbox
                // again, and resets unread to 0 or 1 rather than adding to the old count.
                q.UnsubscribeDate = null;
                q.ShowInInbox = true;
                q.RemovedDate = null;
                q.UnReadPosts = UserSession.UserId == q.ResourceId ? 0 : 1;
                if(mention)
                    q.IsMentioned = true;
                await Db.UpdateAsync(q);
            }
            // For private conversations, any pending access request from the target is deleted now
            // that it is a member, and the target gets a silent Resync notification.
            if (conversation.IsPrivate)
            {
                if (await Db.ExistsAsync<PrivateConversationsAccessRequest>(x =>
                        x.ConversationId == request.ConversationId && x.ResourceId == ress.Id))
                {
                    await Db.DeleteAsync<PrivateConversationsAccessRequest>(x =>
                        x.ConversationId == request.ConversationId && x.ResourceId == ress.Id);
                }
                SendToUser(ress.Id, new RequestPrivateConversationAccessNotification()
                {
                    ConversationId = request.ConversationId, RequestingUserId = ress.Id,
                    ReferenceType = conversation.ReferenceType,
                    ReferenceId = conversation.ReferenceId,
                    Type = WorkBook.Shared.Constants.NotificationType.Resync,
                    Silent = true
                });
            }

            // Document-approval conversations also register the target as an approver with
            // priority 1, without subscribing it.
            if (conversation.ReferenceType == (int)ConversationReferenceType.DocumentApproval)
            {
                if (conversation.ReferenceId != null)
                {
                    //Also set that user as an approver
                    var documentApproval = await ResolveAsync<List<DocumentApprovalApprover>>(
                        new DocumentApprovalAddApproverRequest()
                        {
                            Id = conversation.ReferenceId.Value,
                            ResourceId = ress.Id,
                            SubscribeResource = false,
                            Priority = 1
                        }, "PUT");
                }
            }

            // Notifications run after every write above. The conversation update is broadcast
            // first, then only the target is notified, filed under PortalUsers or Employees by its
            // type, and finally its unread count is pushed.
            await Put(new BroadcastConversationNotificationRequest() { Conversation = conversation, Type = "Update", User = null});
            var notifiedUser = new ConversationResourceListing();
            if (ress.TypeId == (int)ResourceTypeEnum.JobCustomer)
                notifiedUser.PortalUsers = new List<int>() { ress.Id };
            else
                notifiedUser.Employees = new List<int>() { ress.Id };
            await Put(new SendUserNotificationRequest() { Conversation = conversation, Type = "Update", Silent = true, Resources = notifiedUser, IgnoreV8 = false});
            await SendUnreadCountNotification(notifiedUser, true);
            return true;
        }
    }
