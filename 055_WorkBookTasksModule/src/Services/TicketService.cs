/*
 * Serves the ticket endpoints: reading ticket and author views, closing and reopening tickets, and
 * maintaining the lookup tables for ticket statuses, types, service lines and categories. It also
 * filters tickets down to a list of task ids, turns a ticket into a plain task, and creates
 * tickets from stored defaults. Reopening picks a new assigned resource through a fallback chain
 * and sends it with the task patch. An in-process request reuses the same chain to mark that
 * resource's booking as not done and to post an automatic comment. Creating from defaults parses
 * @@, @ and # tokens out of the title and, once the ticket exists, turns them into task resources,
 * conversation members and tags. Lookup-table writes are refused for account types above
 * SimpleUser, and each successful write is announced on the configuration channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Microsoft.Data.SqlClient;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.CheckList; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Safety; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sales; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCode; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.CheckList; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.CheckList;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Safety; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Sales; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Utility;
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.Tasks.Module.Services
{
    [Authenticate]
    // ReSharper disable once InconsistentNaming
    public partial class TicketService : WorkBookService
    {
        /// <summary>
        /// Type codes stored in MetaData.Type by getMetadata and read by the create-from-defaults
        /// flow to pick tags (#), mentions (@) and double mentions (@@). The three values must stay
        /// distinct.
        /// </summary>
        const int TAG = 1;
        const int MENTION = 2;
        const int DOUBLEMENTION = 3;
        const string METADATA_REGEX = @"(?:@{1,2}|#)[^.,:!?\s]+";

        /// <summary>
        /// Get tickets
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TicketViewAuthorDTO> Get(TicketsRequest request)
        {
            // Looks the view up by task id. OrmLite's SingleAsync gives null when no row matches,
            // and that null is returned as is.
            return await Db.SingleAsync<TicketViewAuthorDTO>(x => x.TaskId == request.Id);
        }

        public async Task<List<TicketViewAuthorDTO>> Get(TicketViewAuthorListRequest request)
        {
            // Starts unfiltered, and each optional request field adds its own condition, so a
            // request with neither field set returns every row of the view.
            var query = Db.From<TicketViewAuthorDTO>();

            // Conditions added by successive Where calls are joined with AND. Setting both fields
            // therefore returns only that author's tickets in the given closed state.
            if (request.ResourceId.HasValue)
            {
                query.Where(x => x.AuthorId == request.ResourceId.Value);
            }
            if (request.TicketIsClosed.HasValue)
            {
                query.Where(x => x.TicketIsClosed == request.TicketIsClosed.Value);
            }
            return await Db.SelectAsync<TicketViewAuthorDTO>(query);
        }

        public async Task<bool> Post(TicketCloseRequest request)
        {
            _connectionReuser.ReuseConnection();

            // The permission check is skipped only when the TicketsPermission system variable is
            // 1; then any authenticated caller may close. For any other value, the query below
            // must find the ticket joined through its plan to its job, under a condition that
            // depends on the variable.
            if (GetSystemVariable<int>(SystemVariableEnum.WorkBook_TicketsPermission) != 1)
            {
                // Joins task to plan to job so that both task and job columns can be filtered. The
                // TicketTypeId != null condition keeps plain tasks from passing the check.
                var query = Db.From<Shared.ServiceModel.DTO.Task.Task>()
                    .Join<JobPlan>((x, y) => x.PlanId == y.Id)
                    .Join<JobPlan, Shared.ServiceModel.DTO.Job.Job>((x, y) => x.JobId == y.Id)
                    .Where(x => x.Id == request.Id && x.TicketTypeId != null);

                // A value of 2 limits closing to the job's responsible person.
                if (GetSystemVariable<int>(SystemVariableEnum.WorkBook_TicketsPermission) == 2)
                /* Allow employees/resources that are responsible for the ticket to modify and add comments to the ticket */
                {
                    query.Where<Shared.ServiceModel.DTO.Job.Job>(x => x.ResponsibleId == UserSession.UserId);
                }
                else if (GetSystemVariable<int>(SystemVariableEnum.WorkBook_TicketsPermission) == 3)
                /* Allow employees/resources that are responsible for the ticket and resources having the ticket as task to modify and add comments to the ticket */
                {
                    query.Where<Shared.ServiceModel.DTO.Task.Task, Shared.ServiceModel.DTO.Job.Job>((x, y) => y.ResponsibleId == UserSession.UserId || x.TaskResponsibleResouceId == UserSession.UserId);
                }
                else
                {
                    query.Where<Shared.ServiceModel.DTO.Task.Task, Shared.ServiceModel.DTO.Job.Job>((x, y) => y.ResponsibleId == UserSession.UserId || x.TaskResponsibleResouceId == UserSession.UserId || y.ProductionManagerEmpId == UserSession.UserId);
                }

                // When no row meets the joined conditions, the close is refused with a localized
                // message before any checklist or stored-procedure work is done.
                if (!await ServiceStackHacks.ExistsAsync(Db, query))
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)65428), (MessageEnum)65428);
                }
            }

            // Runs the required-checklist warning request for this ticket before closing. If it
            // throws, the stored procedure below never runs and the ticket is left as it was.
            await ResolveAsync(new RequiredChecklistItemsWarningRequest()
            {
                ReferenceType = 50,
                ReferenceId = request.Id,
                Unused = true,
            }, "POST");

            // The TicketClose stored procedure makes the actual state change, using the current
            // user, the ticket id and the requested ticket status. The procedure command is
            // disposed when the using block ends.
            using (var proc = Db.SqlProc("TicketClose", new { UserId = UserSession.UserId, TaskId = request.Id, TicketStatusId = request.TicketStatusId }))
            {
                await proc.ExecuteNonQueryAsync();

                // Notifications are sent only after the procedure has completed, so they follow
                // the database change rather than precede it.
                await SendTaskNotifications(request.Id);

                return true;
            }
        }

        public async Task<bool> Post(TicketOpenRequest request)
        {
            _connectionReuser.ReuseConnection();

            // The ?? throw turns a missing task into a NotFound message before any other check
            // runs.
            var task = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Task.Task>(request.Id) ?? throw MessageException(MessageEnum.NotFound);

            // Walks job → plan → task to find the job that owns this task; that job id feeds the
            // access check below.
            var jobQuery = Db.From<Shared.ServiceModel.DTO.Job.Job>()
                .Join<JobPlan>((j, jp) => j.Id == jp.JobId)
                .Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId)
                .Where<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == task.Id)
                .Select(x => x.Id);
            var jobId = await Db.ScalarAsync<int>(jobQuery);
            // Checks access to the owning job before the ticket is touched. Only an exception from
            // that request stops the reopen, because its bool result is discarded.
            await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = jobId }, "GET");

            // Reopening applies only to tickets; a task without a ticket type is rejected.
            if (task.TicketTypeId == null) throw new WorkBookServerException("Task is not a ticket");

            // When the caller gives no status, the TicketStatus system variable supplies one. If
            // that is unset too, the request fails with a message instead of patching a null
            // status.
            if (request.TicketStatusId == null)
            {
                request.TicketStatusId = GetSystemVariable<int?>(SystemVariableEnum.TicketStatus);
            }
            if (request.TicketStatusId == null)
            {
                throw new WorkBookMessageException(GetMessage((MessageEnum)65626), (MessageEnum)65626);
            }
            // The chosen status id must exist in TicketStatus. For example, id 9 with no such row
            // is rejected, and the message is formatted with 9.
            var statusQuery = Db.From<TicketStatus>().Where(x => x.Id == request.TicketStatusId);
            if (!await ServiceStackHacks.ExistsAsync(Db, statusQuery))
            {
                throw new WorkBookMessageException(GetMessage((MessageEnum)65627).Fmt(request.TicketStatusId), (MessageEnum)65627);
            }

            // Works out the resource the reopened ticket is assigned to; GetAssignedResourceId
            // holds the fallback order.
            var newAssignedResourceId = await GetAssignedResourceId(request.Id);

            // Patch values are strings keyed by property name. "Id" selects the row, TaskStatus is
            // set to "1", and the ticket status and assigned resource are written as text.
            Dictionary<string, string> data = new Dictionary<string, string>
                {
                    { "Id", task.Id.ToString() },
                    { "TaskStatus", "1" },
                    { "TicketStatusId", request.TicketStatusId.ToString() },
                    { "AssignedResourceId", newAssignedResourceId.ToString() },
                };

            // The internal patch receives the new assigned resource twice: in the dictionary and
            // in TicketOpenNewAssignedResource.
            await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskPatchInternalRequest()
            {
                Patch = data,
                TicketOpenNewAssignedResource = newAssignedResourceId,
            }, "PATCH");

            return true;
        }

        public async Task<bool> Post(TicketOpenAssignNewAssignedResourceInternalRequest request)
        {
            // Calls from outside the process are refused, so this endpoint can only be reached
            // through in-process resolution.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access to request was denied.");
            }
            // When AssignedResourceId is null, TicketOpenUpdateTaskRes fills it using the same
            // fallback chain as the reopen handler.
            await TicketOpenUpdateTaskRes(request.Id, request.AssignedResourceId);
            return true;
        }
        /// <summary>
        /// Picks the resource for a reopened ticket by trying these in order. First the task's
        /// current AssignedResourceId. Then the highest ResId among the task's resource rows whose
        /// employee is active. Then TaskResponsibleResouceId. Then the owning job's
        /// ProductionManagerEmpId, or its ResponsibleId when that is null. Last, the current user,
        /// unless they are a portal user. If every step yields null it throws, so callers always
        /// receive a value.
        /// </summary>
        private async Task<int> GetAssignedResourceId(int taskId)
        {
            var task = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Task.Task>(taskId) ?? throw MessageException(MessageEnum.NotFound);
            int? newAssignedResourceId = task.AssignedResourceId;
            if (newAssignedResourceId == null)
            {
                // The descending order makes ScalarAsync take the largest matching ResId. For
                // example, active resources 12 and 40 on the task give 40; an inactive employee's
                // row is skipped even if its id is higher.
                var query = Db.From<TaskResDTO>()
                        .Join<Shared.ServiceModel.DTO.Core.Employee>((tr, e) => tr.ResId == e.Id)
                        .Where<Shared.ServiceModel.DTO.Core.Employee>(x => x.Active == true)
                        .Where<TaskResDTO>(x => x.ResId != null && x.TaskId == taskId)
                        .Select(x => x.ResId)
                        .OrderByDescending(x => x.ResId);
                newAssignedResourceId = await Db.ScalarAsync<int?>(query);
                if (newAssignedResourceId == null)
                {
                    newAssignedResourceId = task.TaskResponsibleResouceId;
                    if (newAssignedResourceId == null)
                    {
                        // The projected ?? prefers the production manager and falls back to the
                        // job's responsible person, all in one scalar query.
                        var qryResponsible = Db.From<Shared.ServiceModel.DTO.Job.Job>()
                            .Join<JobPlan>((j, jp) => j.Id == jp.JobId)
                            .Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId)
                            .Where<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == taskId)
                            .Select(x => new
                            {
                                Assigned = x.ProductionManagerEmpId ?? (int?)x.ResponsibleId,
                            });
                        newAssignedResourceId = await Db.ScalarAsync<int?>(qryResponsible);
                        // Portal users are never used as the final fallback; for them a null here
                        // leads straight to the throw below.
                        if (newAssignedResourceId == null && !UserSession.PortalUser)
                        {
                            newAssignedResourceId = UserSession.UserId;
                        }
                        if (newAssignedResourceId == null)
                        {
                            throw new WorkBookServerException("Failed to find a new assigned resource for the ticket");
                        }
                    }
                }
            }
            // Cannot be null here, because every path that leaves it null ends in the throw.
            return newAssignedResourceId.Value;
        }
        /// <summary>
        /// Makes the chosen resource's booking on the task active again and records an automatic
        /// comment. If the resource has a booking row, that row's Done flag is patched to false.
        /// Otherwise the row with the highest ResId is reopened instead. If there are no rows at
        /// all, nothing is patched, but the comment is still added.
        /// </summary>
        private async System.Threading.Tasks.Task TicketOpenUpdateTaskRes(int taskId, int? assignedResourceId)
        {
            if (assignedResourceId == null)
            {
                int id = await GetAssignedResourceId(taskId);
                assignedResourceId = id;
            }
            var resources = await ResolveAsync<List<TaskResDTO>>(new TaskResourcesRequest() { Id = taskId }, "GET");
            // SingleOrDefault expects at most one row for this resource and throws if two rows
            // share the same ResId.
            var newassigned = resources.SingleOrDefault(x => x.ResId == assignedResourceId.Value);
            if (newassigned != null)
            {
                // Done is sent as the string "False", since patch dictionaries carry only string
                // values.
                Dictionary<string, string> data = new Dictionary<string, string>
                    {
                        { "Id", newassigned.Id.ToString() },
                        { "Done", false.ToString() },
                    };

                await ResolveAsync<TaskResDTO>(new TaskResourcePatchRequest()
                {
                    Patch = data
                }, "PATCH");
            }
            else
            {
                // Rows without a ResId are ignored. For example, rows with ResId null, 7 and 15
                // lead to the row for 15 being reopened.
                var resHour = resources.Where(x => x.ResId != null).OrderByDescending(x => x.ResId)?.FirstOrDefault();
                if (resHour != null)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>
                        {
                            { "Id", resHour.Id.ToString() },
                            { "Done", false.ToString() },
                        };

                    await ResolveAsync<TaskResDTO>(new TaskResourcePatchRequest()
                    {
                        Patch = data
                    }, "PATCH");
                }

            }

            // The comment text is taken in the language given by the DefaultLanguage system
            // variable, falling back to 1033 when that variable is unset.
            var messageId = GetSystemVariable<int?>(SystemVariableEnum.DefaultLanguage);
            var message = GetMessage((MessageEnum)64680, messageId ?? 1033);
            // If the task already has a conversation, it gets a new comment. Otherwise a
            // conversation is created with the message as its first comment. In both cases the
            // comment is public and marked as automatic.
            var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest() { ReferenceId = taskId, ReferenceType = 1 }, "GET");
            if (conversation != null)
            {
                await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest() { ConversationId = conversation.Id, Text = message, HTML = message, AutoInserted = true, IsPrivate = false }, "PUT");
            }
            else
            {
                await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest() { ReferenceType = 1, ReferenceId = taskId, Comment = message, HTML = message, AutomatedComment = true, Private = false, PrivateComment = false }, "PUT");
            }
        }

        /// <summary>
        /// After a close, this sends the task-updated notification with the task's plan id, then
        /// requests job key figures, then broadcasts an "Update" on the task's conversation, and
        /// finally resolves the conversation's resources and sends them a silent user notification.
        /// The last step needs the resource listing from the step before it.
        /// </summary>
        private async System.Threading.Tasks.Task SendTaskNotifications(int taskId)
        {
            // Only PlanId is selected, so the loaded task carries that field and default values
            // elsewhere.
            var plQuery = Db.From<Shared.ServiceModel.DTO.Task.Task>().Where(x => x.Id == taskId).Select(x => x.PlanId);
            var task = await Db.SingleAsync<Shared.ServiceModel.DTO.Task.Task>(plQuery);
            SendToChannel(new WorkBook.Shared.ServiceModel.Notifications.TaskUpdatedNotification(taskId, task.PlanId));

            await ResolveAsync(new JobKeyFiguresNotificationRequest() { TaskId = taskId }, "POST");

            // The conversation is looked up directly by task reference type and task id, and the
            // same object is passed to the broadcast, listing and notification requests.
            var conversation = await Db.SingleAsync<ConversationDTO>(x => x.ReferenceType == (int)WorkBookEnum.ReferenceTypeEnum.Task && x.ReferenceId == taskId);
            await ResolveAsync(new BroadcastConversationNotificationRequest() { Conversation = conversation, User = null, Type = "Update" }, "PUT");
            var conversationResource = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest
            {
                Conversation = conversation,
                Resources = null
            }, "GET");
            await ResolveAsync(new SendUserNotificationRequest() { Conversation = conversation, Resources = conversationResource, Type = "Update", Silent = true, IgnoreV8 = false }, "PUT");
        }

        #region TicketStatus

        /// <summary>
        /// Get Ticket statuses
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TicketStatus>> Get(TaskTicketStatusesRequest request)
        {
            // Ordered by SortIndex so clients receive statuses in their configured display order.
            var query = Db.From<TicketStatus>();
            query.OrderBy(x => x.SortIndex);
            return await Db.SelectAsync<TicketStatus>(query);
        }

        /// <summary>
        /// Get Ticket status
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TicketStatus> Get(TaskTicketStatusRequest request)
        {
            return await Db.SingleAsync<TicketStatus>(x => x.Id == request.Id);
        }

        /// <summary>
        /// Get Ticket status
        /// </summary>
        /// <param name="requests"></param>
        /// <returns></returns>
        public async Task<List<TicketStatus>> Get(TaskTicketStatusRequest[] requests)
        {
            var query = Db.From<TicketStatus>();
            // Batch form: one query returns the statuses for every id in the batch, instead of one
            // query per request.
            query.WBIn(x => x.Id, requests.Select(x => x.Id));
            return await Db.SelectAsync<TicketStatus>(query);
        }

        [Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use TaskTicketStatusDeleteRequest instead.")]
        public async Task<bool> Delete(TaskTicketStatusRequest request)
        {
            // Kept for callers of the older request type. It forwards to the
            // TaskTicketStatusDeleteRequest handler, so all checks live there.
            return await Delete(new TaskTicketStatusDeleteRequest() { Id = request.Id });
        }

        /// <summary>
        /// Delete Ticket Status
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Delete(TaskTicketStatusDeleteRequest request)
        {
            // Account types numbered above SimpleUser are refused. The same gate guards every
            // status, type, service line and category write in this class.
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            //throw custom when ticket status is attached to a task
            var ticket = await Db.SingleAsync<Shared.ServiceModel.DTO.Task.Task>(x => x.TicketStatusId == request.Id);
            // A single task still using the status is enough to block the delete.
            if (ticket != null)
            {
                throw new WorkBookMessageException("Can not delete Ticket Status. It is used on a task");
            }
            // A status referenced by any of these six system variables cannot be deleted either.
            var ids = new List<SystemVariableEnum>
            {
                SystemVariableEnum.TicketStatusNew,
                SystemVariableEnum.TicketStatusOpen,
                SystemVariableEnum.TicketStatusClosedWithMessageToCreator,
                SystemVariableEnum.TicketStatusClosed,
                SystemVariableEnum.TicketStatusClosedButNotClosedSuccessful,
                SystemVariableEnum.TicketStatus
            };
            // Maps each variable's enum number to its current value, so the error message can name
            // the variables that block the delete.
            var config = new Dictionary<int, int?>();
            foreach (var item in ids)
            {
                config.Add((int)item, GetSystemVariable<int?>(item));
            }

            // For example, if TicketStatusOpen and TicketStatus both hold the id, the message
            // lists both enum numbers, joined by ", ", in place of the ¤T1¤ token.
            if (config.ContainsValue(request.Id))
            {
                var result = string.Join(", ", config.Where(x => x.Value == request.Id).Select(x => x.Key).ToList());
                throw new WorkBookMessageException(GetMessage((MessageEnum)66297).Replace("¤T1¤", result), (MessageEnum)66297);
            }

            // The row is deleted only after both usage checks pass, and the delete is then
            // announced to configuration listeners.
            await Db.DeleteByIdAsync<TicketStatus>(request.Id);
            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketStatusUpdated), new { Id = request.Id, Action = "Delete" });

            return true;
        }

        /// <summary>
        /// Update a TicketStatus
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TicketStatus> Post(TicketStatus request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            // An empty name is rejected outright here, whereas types and service lines replace a
            // blank name with "New entry".
            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(GetMessage((MessageEnum)64201));
            }

            // UpdateAsync writes every column from the request by primary key, so the caller must
            // send the full row.
            await Db.UpdateAsync(request);
            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketStatusUpdated), new { Id = request.Id, Action = "Update" });

            return request;
        }

        #endregion TicketStatus

        #region TicketType

        /// <summary>
        /// Get Ticket Types
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TicketType>> Get(TicketTypesRequest request)
        {
            var query = Db.From<TicketType>();
            // Ordered by SortIndex, matching the order used for statuses and categories.
            query.OrderBy(x => x.SortIndex);
            return await Db.SelectAsync<TicketType>(query);
        }

        /// <summary>
        /// Get Ticket Type
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TicketType> Get(TicketTypeRequest request)
        {
            return await Db.SingleAsync<TicketType>(x => x.Id == request.Id);
        }

        /// <summary>
        /// Get Ticket types
        /// </summary>
        /// <param name="requests"></param>
        /// <returns></returns>
        public async Task<List<TicketType>> Get(TicketTypeRequest[] requests)
        {
            var query = Db.From<TicketType>();
            query.WBIn(x => x.Id, requests.Select(x => x.Id));
            return await Db.SelectAsync<TicketType>(query);
        }

        [Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use TicketTypeDeleteRequest instead.")]
        public async Task<bool> Delete(TicketTypeRequest request)
        {
            // Forwards to the TicketTypeDeleteRequest handler, which holds the access and usage
            // checks.
            return await Delete(new TicketTypeDeleteRequest() { Id = request.Id });
        }
        /// <summary>
        /// Delete TicketType
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Delete(TicketTypeDeleteRequest request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            //throw custom when ticket type is attached to a task
            var ticket = await Db.SingleAsync<Shared.ServiceModel.DTO.Task.Task>(x => x.TicketTypeId == request.Id);
            // Any task still carrying the type blocks the delete with a localized message.
            if (ticket != null)
            {
                throw new WorkBookMessageException(GetMessage((MessageEnum)64993));
            }
            await Db.DeleteByIdAsync<TicketType>(request.Id);
            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketTypeUpdated), new { Id = request.Id, Action = "Delete" });

            return true;
        }

        public async Task<TicketType> Put(TicketTypeInsertRequest request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            //Inserting data to the table with values entered by the user.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                // A blank name becomes "New entry" instead of failing the insert.
                request.Name = "New entry";
            }
            // An IconId of 0 is treated as unset and becomes 1.
            if (request.IconId == 0)
            {
                request.IconId = 1;
            }
            // A SortIndex of 0 places the new type after the current last one. If the highest
            // existing SortIndex is 4, the new type gets 5; in an empty table it gets 1.
            if (request.SortIndex == 0)
            {
                var lastFromList = await Db.SingleAsync(Db.From<TicketType>().OrderByDescending(x => x.SortIndex));
                if (lastFromList == null)
                {
                    request.SortIndex = 1;
                }
                else
                {
                    request.SortIndex = lastFromList.SortIndex + 1;
                }
            }
            // A missing default priority becomes Normal.
            if (!request.DefaultPriorityId.HasValue)
            {
                request.DefaultPriorityId = (int)Shared.Constants.TicketPriorityType.Normal;
            }

            // The true argument asks OrmLite for the new identity. It is narrowed to int and used
            // both for the notification and for the re-read.
            var id = (int)await Db.InsertAsync<TicketType>(request, true);

            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketTypeUpdated), new { Id = id, Action = "Insert" });

            // Returns the row as stored rather than echoing the request object.
            return await Get(new TicketTypeRequest() { Id = id });
        }

        public async Task<bool> Post(MergeTicketTypeRequest request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            // The TicketTypeMerge stored procedure receives the current user and both type ids.
            // Afterwards the notification reports TicketTypeId with Action "Delete".
            using (var sp = Db.SqlProc("TicketTypeMerge", new { UserId = UserSession.UserId, TicketTypeId = request.TicketTypeId, MergeTicketTypeId = request.MergeTicketTypeId }))
            {
                await sp.ExecuteNonQueryAsync();

                SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketTypeUpdated), new { Id = request.TicketTypeId, Action = "Delete" });

                return true;
            }
        }

        #endregion TicketType

        #region ServiceLine

        /// <summary>
        /// Get ServiceLines
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<Shared.ServiceModel.DTO.Task.ServiceLine>> Get(ServiceLinesRequest request)
        {
            // Returns every service line, with no ordering applied.
            return await Db.SelectAsync<Shared.ServiceModel.DTO.Task.ServiceLine>();
        }

        /// <summary>
        /// Get ServiceLine
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Shared.ServiceModel.DTO.Task.ServiceLine> Get(ServiceLineRequest request)
        {
            return await Db.SingleAsync<Shared.ServiceModel.DTO.Task.ServiceLine>(x => x.Id == request.Id);
        }

        /// <summary>
        /// Get Service Lines
        /// </summary>
        /// <param name="requests"></param>
        /// <returns></returns>
        public async Task<List<Shared.ServiceModel.DTO.Task.ServiceLine>> Get(ServiceLineRequest[] requests)
        {
            var query = Db.From<Shared.ServiceModel.DTO.Task.ServiceLine>();
            query.WBIn(x => x.Id, requests.Select(x => x.Id));
            return await Db.SelectAsync<Shared.ServiceModel.DTO.Task.ServiceLine>(query);
        }

        /// <summary>
        /// Delete ServiceLine
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Delete(ServiceLineRequest request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            //throw custom when serviceline  is attached to a task
            var ticket = await Db.SingleAsync<Shared.ServiceModel.DTO.Task.Task>(x => x.ServiceLineId == request.Id);
            // Any task still on the service line blocks the delete.
            if (ticket != null)
            {
                throw new WorkBookMessageException("Serviceline is used on a task");
            }
            await Db.DeleteByIdAsync<Shared.ServiceModel.DTO.Task.ServiceLine>(request.Id);
            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketServiceLineUpdated), new { Id = request.Id, Action = "Delete" });
            return true;
        }

        /// <summary>
        /// Insert TicketServiceLine
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Shared.ServiceModel.DTO.Task.ServiceLine> Put(Shared.ServiceModel.DTO.Task.ServiceLine request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            // A blank name is stored as "New entry", the same as for ticket types.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "New entry";
            }
            // Inserts and reads back the new identity. The re-read through the single-item GET
            // returns the stored row.
            int id =  (int)await Db.InsertAsync(request, true);
            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketServiceLineUpdated), new { Id = id, Action = "Insert" });
            return await Get(new ServiceLineRequest() { Id = id });
        }

        /// <summary>
        /// Update ServiceLine
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Shared.ServiceModel.DTO.Task.ServiceLine> Post(Shared.ServiceModel.DTO.Task.ServiceLine request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            // Updates apply the same blank-name replacement as inserts.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "New entry";
            }
            await Db.UpdateAsync(request);
            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketServiceLineUpdated), new { Id = request.Id, Action = "Update" });
            return request;
        }

        #endregion ServiceLine

        #region TicketServiceLine

        /// <summary>
        /// Get TicketServiceline Id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<int?> Get(TicketServiceLinesRequest request)
        {
            // Returns the ServiceLineId of the ticket visualization row with the requested id. The
            // result is null when there is no such row or no service line is set.
            return await Db.ScalarAsync<Shared.ServiceModel.DTO.Task.Visualization.TicketVisualization, int?>(x => x.ServiceLineId, x => x.Id == request.Id);
        }

        #endregion TicketServiceLine

        #region TicketCategory

        /// <summary>
        /// Get Ticket Categories
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TicketCategory>> Get(TicketCategoriesRequest request)
        {
            var query = Db.From<TicketCategory>();
            query.OrderBy(x => x.SortIndex);
            return await Db.SelectAsync<TicketCategory>(query);
        }

        /// <summary>
        /// Get Ticket Category
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TicketCategory> Get(TicketCategoryRequest request)
        {
            return await Db.SingleAsync<TicketCategory>(x => x.Id == request.Id);
        }

        public async Task<List<TicketCategory>> Get(TicketCategoryRequest[] requests)
        {
            var query = Db.From<TicketCategory>();
            query.WBIn(x => x.Id, requests.Select(x => x.Id));
            // Batch form: all requested categories come back in one query.
            return await Db.SelectAsync<TicketCategory>(query);
        }

        /// <summary>
        /// Update Category
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TicketCategory> Post(TicketCategory request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            // Categories are updated without a name check, unlike statuses.
            await Db.UpdateAsync(request);
            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketCategoryUpdated), new { Id = request.Id, Action = "Update" });

            return request;
        }

        [Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use TicketCategoryDeleteRequest instead.")]
        public async Task<bool> Delete(TicketCategoryRequest request)
        {
            return await Delete(new TicketCategoryDeleteRequest() { Id = request.Id });
        }
        /// <summary>
        /// Delete Ticket Category
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Delete(TicketCategoryDeleteRequest request)
        {
            if (UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
            {
                throw new WorkBookMessageException("Access denied");
            }
            var catexist = await Db.SingleAsync<Shared.ServiceModel.DTO.Task.Task>(Db.From<Shared.ServiceModel.DTO.Task.Task>().Where(x => x.TicketCategoryId == request.Id));
            // Any task referencing the category blocks the delete.
            if (catexist != null)
            {
                throw new WorkBookMessageException("Category in use and can't be deleted");
            }
            await Db.DeleteByIdAsync<TicketCategory>(request.Id);
            SendToChannel(nameof(WorkBookEnum.ConfigurationEnum.TicketCategoryUpdated), new { Id = request.Id, Action = "Delete" });

            return true;
        }

        /// <summary>
        /// Returns the category of the task with the given id by joining category to task. The
        /// result is null when the task has no category or does not exist.
        /// </summary>
        public async Task<TicketCategory> Get(TicketCategoryByTicketIdRequest request)
        {
            var query = Db.From<TicketCategory>();
            query.Join<Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.TicketCategoryId);
            query.Where<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == request.Id);
            return await Db.SingleAsync(query);
        }

        #endregion TicketCategory

        /// <summary>
        /// Returns ids of ticket tasks that match the filter. The request scope is expanded into
        /// key → id-list pairs, and disabled items are stripped in process. Each key that is
        /// present narrows the query; an absent key leaves that dimension unfiltered.
        /// </summary>
        public async Task<List<int>> Post(TicketFilterRequest request)
        {
            var data = ExtendedDataHelper.GenerateExtendedData(request.Scope, false);
            // The cleanup runs in process so the internal request is accepted, and its result
            // replaces data.
            await RunInProcessAsync(async () =>
            {
                data = await ResolveAsync<Dictionary<string, List<int>>>(new RemoveDisabledItemsFromFilterInternalRequest()
                {
                    Data = data
                }, "GET");
            });
            // The base query joins task → plan → job → customer project; later filters may refer
            // to any of these tables.
            SqlExpression<Shared.ServiceModel.DTO.Task.Task> query = Db.From<Shared.ServiceModel.DTO.Task.Task>()
                    .Join<JobPlan>((x, y) => x.PlanId == y.Id)
                    .Join<JobPlan, Shared.ServiceModel.DTO.Job.Job>((x, y) => x.JobId == y.Id)
                    .Join<Shared.ServiceModel.DTO.Job.Job, CustomerProject>((x, y) => x.ProjectId == y.Id);

            // For account types 3 and below, the inner join keeps only projects whose customer has
            // an access row for the user with AccessLevel true.
            if (UserSession.UserAccountType <= 3)
                query.Join<CustomerProject, ResourceAccessDTO>((x, y) => y.ResourceId == UserSession.UserId && x.ResourceId == y.CustomerId && y.AccessLevel == true);
            // Portal users of resource type 10 additionally see only jobs on whose team they sit
            // with JobAccess set.
            if (UserSession.ResourceTypeId == 10 && UserSession.PortalUser)
            {
                query.Join<Shared.ServiceModel.DTO.Job.Job, JobTeam>((x, y) => x.Id == y.JobId);
                query.Where<JobTeam>(x => x.ResourceId == UserSession.UserId && x.JobAccess == true);
            }

            // Each key restricts one column to its listed ids. For example, "Priority" with [1, 2]
            // keeps tasks whose PriorityId is 1 or 2.
            if (data.ContainsKey("Priority"))
            {
                query.WBIn(x => x.PriorityId, data["Priority"]);
            }
            if (data.ContainsKey("TicketStatus"))
            {
                query.WBIn(x => x.TicketStatusId, data["TicketStatus"]);
            }
            if (data.ContainsKey("TicketTypes"))
            {
                query.WBIn(x => x.TicketTypeId, data["TicketTypes"]);
            }
            if (data.ContainsKey("Team"))
            {
                query.WBIn(x => x.TicketTeamId, data["Team"]);
            }
            if (data.ContainsKey("ServiceLine"))
            {
                query.WBIn(x => x.ServiceLineId, data["ServiceLine"]);
            }
            if (data.ContainsKey("AssignedTo"))
            {
                query.WBIn(x => x.AssignedResourceId, data["AssignedTo"]);
            }
            if (data.ContainsKey("TaskResponsible"))
            {
                query.WBIn(x => x.TaskResponsibleResouceId, data["TaskResponsible"]);
            }
            if (data.ContainsKey("Author"))
            {
                query.WBIn(x => x.TicketAuthorResourceId, data["Author"]);
            }
            if (data.ContainsKey("TaskProgressStatus"))
            {
                // A 0 in the progress list switches to exclusion. The ids of all progress statuses
                // not in the list are fetched, and tasks having those ids are excluded. With list
                // [0, 5] and statuses 3, 5 and 6, tasks at 3 or 6 are dropped, while tasks at 5,
                // or at an id with no status row such as 0, remain.
                if (data["TaskProgressStatus"].Contains(0))
                {
                    var subExpression = Db.From<TaskProgressStatus>();
                    subExpression.WBNotIn(x => x.Id, data["TaskProgressStatus"]);
                    subExpression.Select(x => x.Id);

                    var ids = await Db.WBSelectAsync<TaskProgressStatus, int>(subExpression);
                    query.WBNotIn(x => x.TaskProgressId, ids);
                }
                else
                {
                    query.WBIn(x => x.TaskProgressId, data["TaskProgressStatus"]);
                }
            }
            if (data.ContainsKey("Customers"))
            {
                // The customer filter applies to the customer project's ResourceId, not to a task
                // column.
                query.WBIn<Shared.ServiceModel.DTO.Task.Task, CustomerProject>(x => x.ResourceId, data["Customers"]);
            }
            if (data.ContainsKey("JobProjectManager"))
            {
                // JobProjectManager filters on the job's ResponsibleId, while JobAccountManager
                // filters on its JobResponsibleId.
                query.WBIn<Shared.ServiceModel.DTO.Task.Task, Shared.ServiceModel.DTO.Job.Job>(x => x.ResponsibleId, data["JobProjectManager"]);
            }
            if (data.ContainsKey("JobAccountManager"))
            {
                query.WBIn<Shared.ServiceModel.DTO.Task.Task, Shared.ServiceModel.DTO.Job.Job>(x => x.JobResponsibleId, data["JobAccountManager"]);
            }
            if (data.ContainsKey("Tags"))
            {
                // Tags need a join to task-type tag references, so a task with several matching
                // tags appears once per tag until the GroupBy below.
                query.Join<TagRefDTO>((x, y) => x.Id == y.ReferenceId && y.ReferenceType == (int)WorkBookEnum.ReferenceTypeEnum.Task);
                query.WBIn<Shared.ServiceModel.DTO.Task.Task, TagRefDTO>(x => x.TagId, data["Tags"]);
            }

            // Records whether TaskRes is already joined, so the skills, employment-type and
            // unassigned-booking filters share one join instead of adding it twice.
            bool susedTaskRes = false;
            if (data.ContainsKey("Skills"))
            {
                query.Join<TaskResDTO>((x, y) => x.Id == y.TaskId);
                susedTaskRes = true;
                // Skills are matched through the task's resources: a task qualifies when any of
                // its resources has a listed skill.
                query.Join<TaskResDTO, SkillsReference>((x, y) => x.ResId == y.ResourceId);
                query.WBIn<Shared.ServiceModel.DTO.Task.Task, SkillsReference>(x => x.SkillsId, data["Skills"]);
            }

            if (data.ContainsKey("EmploymentType"))
            {
                if (!susedTaskRes)
                {
                    query.Join<TaskResDTO>((x, y) => x.Id == y.TaskId);
                    susedTaskRes = true;
                }
                // Employment type is checked in the same way, against the employees booked on the
                // task.
                query.Join<TaskResDTO, Shared.ServiceModel.DTO.Core.Employee>((x, y) => x.ResId == y.Id);
                query.WBIn<Shared.ServiceModel.DTO.Task.Task, Shared.ServiceModel.DTO.Core.Employee>(x => x.EmploymentTypeId, data["EmploymentType"]);
            }

            if (request.ShowOnlyTasksWithUnassignedBookings != null)
            {
                // Only true filters anything; false and null both leave bookings unfiltered.
                if (request.ShowOnlyTasksWithUnassignedBookings == true)
                {
                    if (!susedTaskRes)
                    {
                        query.Join<TaskResDTO>((x, y) => x.Id == y.TaskId);
                        susedTaskRes = true;
                    }
                    // A task qualifies when any of its resource rows has HoursNotBooked greater
                    // than 0.
                    query.Where<TaskResDTO>(x => x.HoursNotBooked > 0);
                }
            }

            // Restricts the result to tickets; plain tasks never appear.
            query.Where<Shared.ServiceModel.DTO.Task.Task>(x => x.TicketTypeId != null);

            // New tickets are always included; on-hold and closed tickets are added only when
            // requested.
            var taskStatus = new List<int>() { (int)WorkBookEnum.TaskStatusEnum.New };
            if (request.ShowOnHold)
            {
                taskStatus.Add((int)WorkBookEnum.TaskStatusEnum.OnHold);
            }
            // Without ShowClosed, tickets on closed jobs or inactive plans are hidden as well.
            if (request.ShowClosed)
            {
                taskStatus.Add((int)WorkBookEnum.TaskStatusEnum.Closed);
            }
            else
            {
                /* dont show closed projects */
                query.Where<Shared.ServiceModel.DTO.Job.Job>(x => x.StatusId < (int)WorkBookEnum.JobStatus.Closed);
                query.Where<JobPlan>(x => x.Active == true);
            }
            query.WBIn<Shared.ServiceModel.DTO.Task.Task, List<int>>(x => (int)x.TaskStatus, taskStatus);

            // Both date bounds are inclusive and compare against StartDate.
            if (request.FromDate != null)
            {
                query.Where(x => (DateTime?)x.StartDate >= request.FromDate);
            }
            if (request.ToDate != null)
            {
                query.Where(x => (DateTime?)x.StartDate <= request.ToDate);
            }
            // HideFuture compares only the date part of StartDate with today's date, passed as the
            // FromDate parameter, so a ticket starting later today still counts. It applies on top
            // of any FromDate/ToDate range.
            if (request.HideFuture)
            {
                var idTake = new SqlParameter
                {
                    ParameterName = "FromDate",
                    DbType = DbType.DateTime,
                    Value = DateTime.Today,
                };
                // The raw SQL names the table Task, matching the base expression, and reads its
                // value from the parameter added on the next line.
                query.UnsafeWhere("CAST(Task.StartDate as DATE) <= @FromDate");
                query.Params.Add(idTake);
            }

            // Selecting only Id and grouping by it collapses the duplicate rows that the tag and
            // task-resource joins can produce.
            query.Select(x => x.Id);
            query.GroupBy(x => x.Id);

            return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Task.Task, int>(query);
        }

        #region Ticket Defaults

        /// <summary>
        /// Convert a ticket to a task.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Post(ConvertTicketToTaskRequest request)
        {
            // Portal users and account types above SimpleUser are refused before the ticket is
            // loaded.
            if (UserSession.PortalUser || UserSession.UserAccountType > (int)WorkBookUserSession.WorkbookUserAccountType.SimpleUser)
                throw new WorkBookMessageException(GetMessage((MessageEnum)62886), (MessageEnum)62886);
            var ticket = await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskRequest() { Id = request.Id }, "GET");
            if (ticket == null)
                throw new WorkBookMessageException(GetMessage((MessageEnum)65071), (MessageEnum)65071);
            // Only tickets can be converted; a task without a ticket type is rejected with a
            // message.
            if (ticket.TicketTypeId == null)
                throw new WorkBookMessageException(GetMessage((MessageEnum)67148), (MessageEnum)67148);

            // The display values are read before the ticket fields are cleared below, because the
            // comment needs them.
            var taskId = ticket.Id.ToString();
            // Each lookup returns null when its id is null or unmatched, and each null becomes an
            // empty string in the comment.
            var authorName = await Db.ScalarAsync<Resource, string>(x => x.Name, x => x.Id == ticket.TicketAuthorResourceId);
            var ticketTypeName = await Db.ScalarAsync<TicketType, string>(x => x.Name, x => x.Id == ticket.TicketTypeId);
            var ticketStatusName = await Db.ScalarAsync<TicketStatus, string>(x => x.Name, x => x.Id == ticket.TicketStatusId);
            var ticketCategoryName = await Db.ScalarAsync<TicketCategory, string>(x => x.Name, x => x.Id == ticket.TicketCategoryId);
            var assignedName = await Db.ScalarAsync<Resource, string>(x => x.Name, x => x.Id == ticket.AssignedResourceId);
            var teamName = await Db.ScalarAsync<ResourceTeam, string>(x => x.Name, x => x.Id == ticket.TicketTeamId);
            // The received date is formatted before the field is cleared; the text is empty when
            // the ticket had no received date.
            var ticketReceived = ticket.TicketReceived == null ? "" : this.FormatDate(ticket.TicketReceived.Value, true);
            // Clearing the type is what turns the ticket into a plain task, and the other
            // ticket-only fields are cleared with it.
            ticket.TicketTypeId = null;
            ticket.TicketTeamId = null;
            ticket.TicketStatusId = null;
            ticket.TicketReceived = null;
            ticket.TicketCategoryId = null;
            ticket.TicketAuthorResourceId = null;
            ticket.AssignedResourceId = null;
            // Raises the notification method to at least FollowersAndTaskAssigned; a higher value
            // is kept unchanged.
            ticket.EmailNotificationMethod = ticket.EmailNotificationMethod < (int)WorkBookEnum.EmailNotificationMethod.FollowersAndTaskAssigned
                ? (int)WorkBookEnum.EmailNotificationMethod.FollowersAndTaskAssigned
                : ticket.EmailNotificationMethod;

            // All changes go through the task patch request, built from the modified object.
            await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskPatchRequest()
            {
                Patch = CreatePatchDictionary(ticket, false)
            }, "PATCH");

            // ReplaceFirst fills placeholders {0} to {7}, in order, with the task id and the
            // former ticket values, replacing each placeholder once.
            var comment = GetMessage((MessageEnum)67142)
                        .ReplaceFirst("{0}", taskId)
                        .ReplaceFirst("{1}", authorName ?? "")
                        .ReplaceFirst("{2}", ticketTypeName ?? "")
                        .ReplaceFirst("{3}", ticketStatusName ?? "")
                        .ReplaceFirst("{4}", ticketCategoryName ?? "")
                        .ReplaceFirst("{5}", assignedName ?? "")
                        .ReplaceFirst("{6}", teamName ?? "")
                        .ReplaceFirst("{7}", ticketReceived ?? "");
            // The summary is added as a private comment, either to the existing conversation or as
            // the first comment of a new one.
            var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest() { ReferenceId = request.Id, ReferenceType = 1 }, "GET");
            if (conversation != null)
            {
                await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest() { ConversationId = conversation.Id, Text = comment, HTML = comment, AutoInserted = false, IsPrivate = true }, "PUT");
            }
            else
            {
                await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest() { ReferenceType = 1, ReferenceId = request.Id, Comment = comment, HTML = comment, AutomatedComment = false, Private = false, PrivateComment = true }, "PUT");
            }
            return true;
        }

        /// <summary>
        /// Get all ticket defaults.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("Employee")]
        public async Task<List<TicketCreateDefaults>> Get(TicketAllDefaultsRequest request)
        {
            // Starts from the job expression returned by JobSqlExpressionRequest and inner-joins
            // the defaults, so only defaults whose job that expression includes are returned.
            var query = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest(), "GET");
            query.Join<Shared.ServiceModel.DTO.Job.Job, TicketCreateDefaults>((j, tcd) => j.Id == tcd.JobId);

            // OnlyValid true keeps only defaults that have every required field set; false or null
            // returns all of them.
            if (request.OnlyValid != null)
            {
                if (request.OnlyValid == true)
                {
                    query.Where<TicketCreateDefaults>(x => x.Name != null && x.Name != "" && x.JobId != null && x.TicketTypeId != null && x.PriorityId != null && x.WorkDays != null && x.ServiceLineId != null && x.StatusId != null);

                    // When TicketsAccessType is 3, a valid default must also name an assigned
                    // employee.
                    if (GetSystemVariable<int>(SystemVariableEnum.TicketsAccessType) == 3)
                    {
                        query.Where<TicketCreateDefaults>(x => x.AssignedEmployeeId != null);
                    }
                }
            }

            return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, TicketCreateDefaults>(query);
        }

        /// <summary>
        /// Get ticket default.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("Employee")]
        public async Task<TicketCreateDefaults> Get(TicketDefaultRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            return await Db.SingleAsync<TicketCreateDefaults>(x => x.Id == request.Id);
        }

        [RequiredRole("2")]
        public async Task<TicketCreateDefaults> Patch(TicketDefaultPatchRequest request)
        {
            // PatchObject builds the update from the dictionary and Execute applies it. The
            // default is then re-read through the GET handler using the "Id" entry, which must be
            // present in the patch.
            await (await this.PatchObject<TicketCreateDefaults>(_userSessionProvider, request.Patch)).Execute();
            return await ResolveAsync<TicketCreateDefaults>(new TicketDefaultRequest()
            {
                Id = request.Patch["Id"].ToInt()
            }, "GET");
        }

        [RequiredRole("2")]
        public async Task<List<TicketCreateDefaults>> Patch(TicketDefaultPatchRequest[] requests)
        {
            // Each element is passed to the single-item Patch handler, and the re-read rows are
            // returned as a list.
            return await requests.MapAsync(async x => await Patch(x));
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(TicketDefaultDeleteRequest request)
        {
            // Deleting an id that has no row completes without error and still returns true.
            await Db.DeleteAsync<TicketCreateDefaults>(x => x.Id == request.Id);
            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(TicketDefaultDeleteRequest[] requests)
        {
            // True only when every single delete returns true, and the single delete returns true
            // whenever it completes.
            return (await requests.MapAsync(async x => await Delete(x))).All(x => x);
        }

        /// <summary>
        /// Create a new ticket using defaults.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("Employee")]
        public async Task<WorkBook.Shared.ServiceModel.DTO.Task.Task> Put(TicketCreateUsingDefaultsRequest request)
        {
            // Loads the stored defaults; an unknown id ends the request with an exception.
            var defaults = await ResolveAsync<TicketCreateDefaults>(new TicketDefaultRequest() { Id = request.Id }, "GET");
            if (defaults == null)
            {
                throw new Exception("Invalid ticket quick create Id");
            }

            // A missing assigned or responsible employee falls back to the caller.
            if (defaults.AssignedEmployeeId == null)
            {
                defaults.AssignedEmployeeId = UserSession.UserId;
            }

            if (defaults.ResponsibleEmployeeId == null)
            {
                defaults.ResponsibleEmployeeId = UserSession.UserId;
            }

            // The title comes from the request first, then from the defaults, and last from a
            // localized fallback message.
            var taskName = request.Title ?? defaults.Title ?? GetMessage((MessageEnum)65694);
            // Used when neither the request nor the defaults give WorkDays. A ticket created today
            // then gets an end date seven days ahead, at UTC midnight.
            int workDays = 7;

            // Metadata is read before the optional removal, so tokens still take effect even when
            // they are stripped from the name.
            var metadata = getMetadata(taskName);

            // Only true strips the tokens. For example, "Printer down #hw" becomes "Printer down"
            // but still receives the tag hw.
            if (request.RemoveMetadata != null && request.RemoveMetadata == true)
            {
                taskName = removeMetadata(taskName);
            }

            // Each request field overrides its default only when it is non-null, and
            // CreateConversation defaults to true.
            var newTicket = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(new TicketRequest()
            {
                AuthorId = UserSession.UserId,
                Name = taskName,
                JobId = request.JobId == null ? defaults.JobId : request.JobId.GetValueOrDefault(),
                TypeId = request.TicketTypeId == null ? defaults.TicketTypeId : request.TicketTypeId.GetValueOrDefault(),
                CategoryId = request.CategoryId == null ? defaults.CategoryId : request.CategoryId,
                PriorityId = request.PriorityId == null ? defaults.PriorityId : request.PriorityId,
                EndDate = DateTime.UtcNow.Date.AddDays(request.WorkDays == null ? defaults.WorkDays.GetValueOrDefault(workDays) : request.WorkDays.GetValueOrDefault()),
                ResponsibleResourceId = request.ResponsibleEmployeeId == null ? defaults.ResponsibleEmployeeId : request.ResponsibleEmployeeId,
                AssignedResourceId = request.AssignedEmployeeId == null ? defaults.AssignedEmployeeId : request.AssignedEmployeeId,
                ServiceLineId = request.ServiceLineId == null ? defaults.ServiceLineId : request.ServiceLineId,
                StatusId = request.StatusId == null ? defaults.StatusId : request.StatusId,
                CreateConversation = request.CreateConversation.GetValueOrDefault(true)
            }, "PUT");

            // @@ tokens are resolved as resource initials in one batch request. Each resource
            // found is booked on the new ticket with the request's BookingHours, or the default's
            // when the request has none.
            var resources = metadata.FindAll(x => x.Type == DOUBLEMENTION);
            if (resources.Count > 0)
            {
                var resourceRequestList = new ResourceByInitialRequest[resources.Count];
                for (int i = 0; i < resourceRequestList.Length; i++)
                {
                    resourceRequestList[i] = new ResourceByInitialRequest() { ResourceInitials = resources[i].Value };
                }
                var resourcesData = await ResolveAsync<List<Resource>>(resourceRequestList, "GET");
                if (resourcesData.Count > 0)
                {
                    foreach (var requestedResource in resourcesData)
                    {
                        await ResolveAsync<TaskResDTO>(new TaskResourceInsertRequest()
                        {
                            Id = newTicket.Id,
                            ResourceId = requestedResource.Id,
                            Hours = request.BookingHours == null ? defaults.BookingHours : request.BookingHours
                        }, "PUT");
                    }

                }
            }


            // @ tokens add people to the task's conversation, creating the conversation first if
            // the new ticket has none yet.
            var mentions = metadata.FindAll(x => x.Type == MENTION);
            if (mentions.Count > 0)
            {
                var conversation = await ResolveAsync<ConversationDTO>(new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationRequest() { ReferenceType = (int)Shared.Constants.ReferenceTypeEnum.Task, ReferenceId = newTicket.Id }, "GET");
                int conversationId;
                if (conversation == null)
                {
                    FullConversationDTOVisualization conversationResponse = await ResolveAsync<FullConversationDTOVisualization>(new WorkBook.Shared.ServiceModel.Requests.Conversation.InsertConversationRequest() { ReferenceType = (int)Shared.Constants.ReferenceTypeEnum.Task, ReferenceId = newTicket.Id }, "PUT");
                    conversationId = conversationResponse.Id;
                }
                else
                {
                    conversationId = conversation.Id;
                }
                foreach (var resource in mentions)
                {
                    await ResolveAsync<bool>(new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationAddResourceRequest() { ConversationId = conversationId, ResourceInitials = resource.Value }, "PUT");
                }
            }
            // # tokens are stored without the '#', so it is put back before each UpdateTagRequest.
            var tags = metadata.FindAll(x => x.Type == TAG);

            if (tags.Count > 0)
            {
                foreach (var tag in tags)
                {
                    await ResolveAsync<TagDTO>(new UpdateTagRequest() { Tag = $"#{tag.Value}", ReferenceType = (int)Shared.Constants.ReferenceTypeEnum.Task, ReferenceId = newTicket.Id }, "PUT");
                }
            }

            // Tag ids from the request are looked up first. Ids with no tag row are dropped, and
            // the rest are attached by name in one request.
            if (request.Tags is not null && request.Tags.Count > 0)
            {
                var tagExists = await Db.SelectByIdsAsync<TagDTO>(request.Tags);
                if (tagExists.Count > 0)
                {
                    await ResolveAsync<List<TagDTO>>(new InsertMultiplyTagsRequest()
                    {
                        Tags = tagExists.Map(x => $"#{x.TagName}"),
                        ReferenceType = (int)Shared.Constants.ReferenceTypeEnum.Task,
                        ReferenceId = newTicket.Id,
                    }, "PUT");
                }
            }
            return newTicket;
        }

        /// <summary>
        /// Get metadata from the Ticket name
        /// </summary>
        /// <param name="taskName"></param>
        /// <returns></returns>
        private List<MetaData> getMetadata(string taskName)
        {
            // ECMAScript mode makes \s and the character class follow ECMAScript rules, and any
            // match taking longer than 100 ms throws RegexMatchTimeoutException.
            Regex rx = new Regex(METADATA_REGEX, RegexOptions.ECMAScript, TimeSpan.FromMilliseconds(100));

            MatchCollection matches = rx.Matches(taskName);
            var tickets = new List<MetaData>();
            foreach (Match match in matches)
            {
                // Every match is at least two characters long, so Substring(0, 2) below stays in
                // range.
                if (match.Value.Substring(0, 1) == "#")
                {
                    // AddIfNotExists drops repeats, so "#a #a" yields one tag, while "#a" and "@a"
                    // both stay because their types differ.
                    tickets.AddIfNotExists(new MetaData() { Type = TAG, Value = match.Value.Substring(1) });
                    continue;
                }
                // The "@@" test must come before the "@" test; otherwise "@@AB" would be read as a
                // mention of "@AB".
                if (match.Value.Substring(0, 2) == "@@")
                {
                    tickets.AddIfNotExists(new MetaData() { Type = DOUBLEMENTION, Value = match.Value.Substring(2) });
                    continue;
                }
                if (match.Value.Substring(0, 1) == "@")
                {
                    tickets.AddIfNotExists(new MetaData() { Type = MENTION, Value = match.Value.Substring(1) });
                    continue;
                }

                throw new Exception("Unknown metadata value");
            }

            return tickets;
        }

        /// <summary>
        /// Remove metadata from the task name.
        /// </summary>
        /// <param name="taskName"></param>
        /// <returns></returns>
        string removeMetadata(string taskName)
        {
            // Uses the same token pattern with surrounding whitespace added. Each match becomes
            // one space and the result is trimmed, so "Fix login #urgent" becomes "Fix login".
            Regex rx = new Regex(@"\s*(?:@{1,2}|#)[^.,:!?\s]+\s*", RegexOptions.ECMAScript, TimeSpan.FromMilliseconds(100));
            return rx.Replace(taskName, " ").Trim();
        }

        #endregion Ticket Defaults

        /// <summary>
        /// Type holds TAG, MENTION or DOUBLEMENTION, and Value holds the token without its prefix.
        /// Because this is a struct, two entries with equal fields compare equal, which
        /// AddIfNotExists relies on.
        /// </summary>
        private struct MetaData
        {
            public int Type;
            public string Value;
        }
    }
}
