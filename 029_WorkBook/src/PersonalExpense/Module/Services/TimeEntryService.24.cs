/*
 * Approves and revokes time registrations for a resource, either one entry by Id or a date range,
 * and tells connected clients about the change. Approval has two paths, chosen on each call. With
 * a UseSp header it validates, runs a stored procedure and sends its own notifications; without
 * the header the work goes to the approval logic through the array overload. Revocation normalises
 * the scope, works out which resource is affected, checks access, runs its own stored procedure
 * and then notifies. The array revoke overload calls the single one for each request and collects
 * each result by Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Conversation.Module.Services;
// using WorkBook.FinanceAdministration.DataAccess.Interfaces; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.TimeEntry; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.PersonalExpense.Logic.Interfaces; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.Exceptions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
// using WorkBook.Shared.ServiceModel.DTO.Ledger; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Period; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Task.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.ActiveJob; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Period; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Task;
using ServiceStack.OrmLite.Dapper;
// using WorkBook.Shared.DataAccess.Utility.ObjectSerialization; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.AccessControl; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Query; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.AccessControl; (namespace held by no part)


namespace WorkBook.PersonalExpense.Module.Services
{
    using ConversationReferenceTypes = WorkBook.Shared.Constants.ConversationReferenceType;

    public partial class TimeEntryService : WorkBookService
    {
        /// <summary>
        /// Returns false only on the stored-procedure path, when the single entry Id cannot be
        /// found after approval. Otherwise it returns true, or on the other path the result the
        /// approval logic reports for that Id.
        /// </summary>
        public async Task<bool> Post(ApproveTimeEntryDayDataRequest request)
        {
            // Only the presence of the header matters, not its value.
            if (Request.Headers["UseSp"] != null)
            {
                // The comment-required check runs only for range approvals; approving a single
                // entry by Id never demands a description here.
                if (request.Id == null)
                {
                    if (await ResolveAsync<bool>(new TimeEntryPeriodApprovalIsCommentRequiredRequest { ResourceId = request.ResourceId, RegistrationDate = request.RegistrationDate, RegistrationEndDate = request.RegistrationEndDate }, HttpMethods.Get)) //approve description is required
                        if (request.ApproveDescription.IsNullOrEmpty())
                            throw MessageException(MessageEnum.MissingDescription);
                }

                // Validation runs before the procedure, so a rejected request throws and nothing
                // is written.
                await Post(new ValidateApproveTimeEntryDayDataRequest { ResourceId = request.ResourceId, RegistrationDate = request.RegistrationDate, RegistrationEndDate = request.RegistrationEndDate, Id = request.Id });

                // Parameters are passed as an anonymous object; the trailing comments name the
                // matching procedure parameters, where end date, single Id and description may be
                // null.
                using (var command = Db.SqlProc("TimeRegApprEmp", new
                {
                    UserId = UserSession.UserId, //@userid    int
                    ResourceId = request.ResourceId, //@resourceid    int
                    RegistrationDate = request.RegistrationDate, //@regDate    datetime
                    RegistrationEndDate = request.RegistrationEndDate, //@endDate    datetime   = null
                    Id = request.Id, //@singleTimeregID    int   = null
                    ApproveDescription = request.ApproveDescription, //@ApproveDesc    varchar(512)   = null

                }))
                    await command.ExecuteNonQueryAsync();

                if (request.Id != null)
                {
                    // The entry is re-read after the procedure so the notification carries the
                    // approval status the procedure wrote.
                    var timeregDto = await Db.SingleByIdAsync<TimeRegDTO>(request.Id.Value);
                    if (timeregDto == null)
                        return false;

                    // Only the current user's own connections get this message, even when the
                    // entry belongs to another resource.
                    SendToUser(UserSession.UserId, "TimeEntryUpdated",
                        new { timeregDto.Id, timeregDto.SequenceNumber, timeregDto.RegistrationDate, timeregDto.JobId, timeregDto.TaskId, timeregDto.ApprovalStatus, Action = "Approve" });
                    // The key figures for the entry's job are refreshed after the approval.
                    await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = timeregDto.JobId });
                }

                //Remove Approve Time Entry Day Notification
                if (await ResolveAsync<bool>(new TimeRegDaySummaryIncompleteListIsEmptyRequest { Scope = (int)RegistrationScopeEnum.UserTotalListWeek, ResourceId = UserSession.UserId }))
                {
                    // Reached only when the current user's weekly incomplete list is empty; the
                    // conversation service is disposed at the end of this block.
                    using var _conversationService = ResolveService<ConversationService>();
                    var conversation = await _conversationService.Get(new ConversationRequest { ReferenceType = (int)ConversationReferenceTypes.ApprovalsTimeEntital });
                    if (conversation != null)
                    {

                        // The client is told to drop the approvals conversation from both views
                        // before the conversation is removed on the server.
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { ConversationId = conversation.Id, Action = "Remove", RequestId = conversation.Id, ReferenceType = conversation.ReferenceType });

                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ParentId = request.Id, Action = "Remove", RequestId = conversation.Id, ReferenceType = conversation.ReferenceType });

                        await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId });

                    }
                }
                return true;
            }
            else
            {
                // Wraps the single request in a one-element array so this path uses the batch
                // logic.
                var approveRequests = await Post(new[] {request});
                // Example: Id 7 with the result {7: false} returns false. A range request with no
                // Id, or an Id missing from the result, returns true.
                return request.Id != null && approveRequests.ContainsKey(request.Id.Value)
                    ? approveRequests[request.Id.Value]
                    : true;
            }
        }

        /// <summary>
        /// ConfirmPolicy is read from the first request only and applies to the whole batch; an
        /// empty array makes First throw.
        /// </summary>
        public async Task<IDictionary<int, bool>> Post(ApproveTimeEntryDayDataRequest[] requests)
        {
            return await _timeEntryApprovalLogic.ApproveTimeEntryDayApprovalApproveCombination(
                requests.Select(x => (x.Id, x.ResourceId, x.RegistrationDate, x.RegistrationEndDate, x.ApproveDescription)),
                requests.First().ConfirmPolicy);
        }

        /// <summary>
        /// Revokes a (registration) period.
        /// </summary>
        public async Task<bool> Post(RevokeTimeEntryRequest request)
        {
            // A missing Scope, or one outside 0 to 4, is replaced based on the request route.
            // Example: Scope 9 on a route containing "week" becomes Week. "day" is checked first,
            // so a path containing both words becomes Cell.
            if (request.Scope is null || request.Scope < 0 || request.Scope > 4)
            {
                //get the route of the request
                var route = Request.GetRoute();
                if (route != null && route.Path.Contains("day"))
                {
                    request.Scope = (int)RegistrationScopeEnum.Cell;
                }
                else if (route != null && route.Path.Contains("week"))
                {
                    request.Scope = (int)RegistrationScopeEnum.Week;
                }
                else
                {

                    // Any other route falls back to AllEmployees unless Scope already equals the
                    // User value.
                    if (request.Scope != (int)RegistrationScopeEnum.User)
                        request.Scope = (int)RegistrationScopeEnum.AllEmployees;
                }
            }

            TimeRegDTO timeregDto = null;
            if (request.Id != null)
            {
                timeregDto = await Db.SingleByIdAsync<TimeRegDTO>(request.Id.Value);
                if (timeregDto == null)
                    return false;

                // When an Id is given, the entry's owner overrides any ResourceId the caller sent.
                request.ResourceId = timeregDto.ResourceId;
            }
            // With neither Id nor ResourceId, the revoke targets the current user.
            if (request.ResourceId == null)
            {
                request.ResourceId = UserSession.UserId;
            }
            // Runs before the procedure, so a denied resource throws before anything changes.
            await employeeAccessCheck(request.ResourceId);

            using (var command = Db.SqlProc("TimeRegApprovalRevoke", new
            {
                UserId = UserSession.UserId,
                ResourceId = request.ResourceId,
                Scope = request.Scope,
                request.Id,
                request.RegistrationDate
            }))
                await command.ExecuteNonQueryAsync();
            if (timeregDto != null)
            {
                // The entry is re-read after the revoke to report its new status. If the row is
                // gone, the copy loaded earlier is used so the notification still goes out.
                timeregDto = await Db.SingleByIdAsync<TimeRegDTO>(request.Id.Value) ?? timeregDto;
                // The same message name and Action value used by approval are sent here.
                SendToUser(UserSession.UserId, "TimeEntryUpdated",
                    new { timeregDto.Id, timeregDto.SequenceNumber, timeregDto.RegistrationDate, timeregDto.JobId, timeregDto.TaskId, timeregDto.ApprovalStatus, Action = "Approve" });
                await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = timeregDto.JobId });
            }

            return true;
        }

        /// <summary>
        /// Returns one entry per request Id, mapping it to the result of the single revoke.
        /// </summary>
        public async Task<Dictionary<int, bool>> Post(RevokeTimeEntryRequest[] requests)
        {
            var errors = new Dictionary<int, bool>();

            // Null or empty input returns an empty dictionary instead of throwing.
            if (requests == null || requests.Length == 0) return errors;

            foreach (var request in requests)
            {
                // Requests without an Id are skipped and get no entry in the result.
                if (request.Id == null) continue;

                // A forced request without ResourceId gets the entry's owner from the database
                // before the single revoke runs.
                if (request.Id != null && request.Force == true && request.ResourceId == null)
                {
                    request.ResourceId = await Db.ScalarAsync<int>(Db.From<TimeRegDTO>().Where(q => q.Id == request.Id).Select(q => q.ResourceId));
                }
                var id = request.Id.Value;
                // Requests run one after another. A repeated Id makes Add throw, and by then that
                // request's revoke has already run.
                errors.Add(id, await Post(request));
            }

            return errors;
        }
    }
}
