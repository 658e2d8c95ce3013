using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Conversation.Module.Services;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {
        /// <summary>
        /// Retrieve phases as a parent entity for presentation in time entry visualization 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<PhaseForTimeEntryVisualization>> Get(TimeEntryAllowedPhasesJobRequest request)
        {
            var reqret = await ResolveAsync<List<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>>(new TaskPhasesPlanRequest
                { JobId = request.Id, HasTasks = true, IncludeInactivePlans = request.IncludeInactivePlans });

            // This stays null unless plan names are requested, and then PlanName below is null for
            // every phase.
            Dictionary<int, string> plansWithNames = null;

            if (request.IncludePlanName != null && request.IncludePlanName.Value)
            {
                // When inactive plans are included, Active is null so that plans of any state are
                // returned. Otherwise only active plans are returned.
                List<Shared.ServiceModel.DTO.Job.JobPlan> plans = await ResolveAsync<List<Shared.ServiceModel.DTO.Job.JobPlan>>(new JobPlansRequest { Id = request.Id, Active = request.IncludeInactivePlans == true ? null : true });
                plansWithNames = plans.ToDictionary(x => x.Id, x => x.Title);
            }

            var ret = new List<PhaseForTimeEntryVisualization>();

            foreach (var x in reqret)
            {
                ret.Add(new PhaseForTimeEntryVisualization
                {
                    JobId = request.Id,
                    Name = x.Name,
                    PhaseNumber = x.PhsNo,
                    PlanId = x.PlanId,
                    PlanName = plansWithNames?[x.PlanId],
                });
            }

            return ret;
        }

        /// <summary>
        /// Count the number of workdays for company calculating according to company holiday and weekend settings.
        /// </summary>
        /// <param name="request">Start and end date. CompanyId can only be taken from this request.</param>
        public async Task<GenericIntResponse> Get(TimeEntryResoureWorkDaysCompanyRequest request)
        {
            var response = new GenericIntResponse();
            response.Value = await this.CountWorkDays(request.Start, request.End, false, null, null, request.CompanyId, false, false);
            response.Success = true;
            return response;
        }

        public async Task<TimeRegistrationDailyApproval> Post(TimeRegistrationDailyApprovalUpdateRequest request)
        {
            // The presence of a "UseSp" header, whatever its value, selects this record-by-record
            // path. Without it the request goes through the batch overload, which uses the
            // approval logic instead, so the two overloads never call each other in a loop.
            if (Request.Headers["UseSp"] != null)
            {
                // The lookup is by Id first. Only when no record has that Id does it fall back to
                // matching employee and date, and that needs both ResourceId and Date.
                var record = await Db.SingleByIdAsync<TimeRegistrationDailyApproval>(request.Id);

                if (record == null)
                {
                    if (request.ResourceId != null && request.Date != null)
                    {
                        // SQL Server datetime cannot hold dates before 1753-01-01, so earlier
                        // dates are raised to that minimum before they are used in the query.
                        if (request.Date < SqlDateTime.MinValue.Value)
                        {
                            request.Date = SqlDateTime.MinValue.Value;
                        }

                        record = await Db.SingleAsync<TimeRegistrationDailyApproval>(x => x.EmployeeId == request.ResourceId.Value && x.Date == request.Date.Value);
                    }
                }

                if (record == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.TimeEntryInvalidApprovalId), MessageEnum.TimeEntryInvalidApprovalId);
                }

                // The access check comes after the record is resolved, because it is made against
                // the record's employee and not the requested ResourceId.
                await this.employeeAccessCheck(record.EmployeeId);

                if (request.Completed != null)
                {
                    record.Completed = request.Completed.Value;
                    // This stamps local server time.
                    record.CompletedDate = DateTime.Now;
                    record.CompletedResourceId = UserSession.UserId;
                }

                // A null or empty comment leaves the stored comment as it is, so this path cannot
                // clear a comment.
                if (!string.IsNullOrEmpty(request.Comment))
                {
                    record.Comment = request.Comment;
                }

                await Db.UpdateAsync(record);

                // The check is scoped to the calling user, not the record's employee. When it
                // passes, the user's unapproved time entries conversation is removed and both UI
                // notifications are pushed first.
                if (await ResolveAsync<bool>(new TimeRegDaySummaryIncompleteListIsEmptyRequest { Scope = (int)TimeRegDayResultSummaryScope.User, ResourceId = UserSession.UserId }))
                {
                    // remove conversation bell icon
                    using var conversationService = ResolveService<ConversationService>();

                    var conversation = await conversationService.Get(new ConversationRequest() { ReferenceType = (int)ConversationReferenceType.UnapprovedTimeEntries });
                    if (conversation != null)
                    {
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { ConversationId = conversation.Id, Method = "Remove", Id = conversation.Id, conversation.ReferenceType });
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, Method = "Remove", ApprovalId = conversation.Id, ApprovalType = conversation.ReferenceType });
                        await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId });
                    }
                }

                return record;
            }
            else
            {
                return (await Post(new[] { request })).FirstOrDefault();
            }
        }

        public async Task<List<TimeRegistrationDailyApproval>> Post(TimeRegistrationDailyApprovalUpdateRequest[] requests)
        {
            // A null or empty array returns an empty list. This also guarantees that
            // requests.First() below has an element.
            if (requests == null || requests.Length == 0)
            {
                return new List<TimeRegistrationDailyApproval>();
            }

            if (Request.Headers["UseSp"] != null)
            {
                var ret = new List<TimeRegistrationDailyApproval>();

                foreach (var request in requests)
                {
                    ret.Add(await Post(request));
                }

                return ret;
            }
            else
            {
                // One timestamp is taken so that every record in the batch carries the same time.
                var now = DateTime.UtcNow;
                var (approvalRecords, markedAsComplete, markedAsNotComplete) = await _timeEntryApprovalLogic.GetApprovalRecords(
                    requests.Select(request => new TimeEntryApprovalDayItem
                    {
                        Id = request.Id,
                        ResourceId = request.ResourceId, 
                        Date = request.Date, 
                        Completed = request.Completed, 
                        Comment = request.Comment
                    }), now);

                // Each distinct employee is checked once, and all checks run before
                // UpdateApprovals writes anything.
                var resources = approvalRecords.Select(x => x.Value.EmployeeId).ToWBHashSet();

                foreach (var resource in resources)
                {
                    await this.employeeAccessCheck(resource);
                }

                // ConfirmPolicy is read from the first request only and applies to the whole
                // batch.
                return (await _timeEntryApprovalLogic.UpdateApprovals(approvalRecords, markedAsComplete, markedAsNotComplete, now, requests.First().ConfirmPolicy)).ToList();
            }
        }

        /// <summary>
        /// Validates a day (or range) of an employee's time entries before they are approved; a failure is an error (the
        /// request returns nothing). No file holds this handler: written from its callers (026's approval logic resolves
        /// it for every period before approving, .24 posts it before the approval procedure): the dates must be valid SQL
        /// dates and the range may not end before it starts, the caller needs access to the employee's time entries, and a
        /// given entry must be one of that employee's.
        /// </summary>
        public async System.Threading.Tasks.Task Post(ValidateApproveTimeEntryDayDataRequest request)
        {
            SqlParametersValidator.ValidateDateTime((request.RegistrationDate, nameof(request.RegistrationDate)), (request.RegistrationEndDate, nameof(request.RegistrationEndDate)));
            if (request.RegistrationEndDate.HasValue && request.RegistrationEndDate.Value < request.RegistrationDate)
                throw MessageException(MessageEnum.TimeEntryDateRangeEndBeforeStart);

            await this.employeeAccessCheck(request.ResourceId);

            if (request.Id.HasValue && !await Db.ExistsAsync<TimeRegDTO>(x => x.Id == request.Id.Value && x.ResourceId == request.ResourceId))
                throw MessageException(MessageEnum.TimeRegDoNotExist);
        }

        public async Task<int> Post(TimeSheetDuplicateSequenceRequest request)
        {
            // The procedure returns the new sequence number through the SeqNo output parameter,
            // and that value is read only after execution.
            using var sp = Db.SqlProc("TimeRegCopySeq", new { UID = UserSession.UserId, request.SequenceNumber });
            var seqNo = sp.AddParam("SeqNo", false, ParameterDirection.Output, DbType.Int32);
            await sp.ExecuteNonQueryAsync();
            return (int)seqNo.Value;
        }

        /// <summary>
        /// Runs the automatic time entry approval (010's maintenance agents post this request); true when the run was
        /// made, false when the system variable leaves it off. No file holds this handler: written from its callers and
        /// 026's approval logic, which does the whole run (DelayMinutes null takes the logic's default delay).
        /// </summary>
        [RequiredRole(nameof(RoleEnum.Agent))]
        public async Task<bool> Post(ApproveTimeEntriesAutomaticInternalRequest request)
        {
            return await _timeEntryApprovalLogic.RunAutomaticTimeEntryApproval(request.DelayMinutes);
        }

        /// <summary>
        /// The time entry access check other modules resolve in process (045's report 192 before it reads an employee's
        /// time entries); a refusal is an error. No file holds this handler: written from its caller and name as the
        /// service's employee access check; EmployeeId defaults to the session user, as the request's text allows.
        /// </summary>
        public async System.Threading.Tasks.Task Any(TimeEntryResourceAccessCheckInternalRequest request)
        {
            await this.employeeAccessCheck(request.EmployeeId ?? UserSession.UserId);
        }

        public async Task<bool> Get(TimeEntryPeriodApprovalIsCommentRequiredRequest request)
        {
            if (Request.Headers["UseSp"] != null)
            {
                return await Db.ScalarAsync<bool>("SELECT dbo.TimeEntryPeriodApprovalIsCommentRequired(@EmpId, @FromDate, @ToDate)", new { EmpId = request.ResourceId, FromDate = request.RegistrationDate, ToDate = request.RegistrationEndDate } );
            }

            SqlParametersValidator.ValidateDateTime((request.RegistrationDate, nameof(request.RegistrationDate)), (request.RegistrationEndDate, nameof(request.RegistrationEndDate)));

            await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest() {ResourceId = request.ResourceId});
            return await _timeEntryApprovalLogic.TimeEntryPeriodApprovalIsCommentRequired(new List<(int, DateTime, DateTime?)>()
                { (request.ResourceId, request.RegistrationDate, request.RegistrationEndDate) });
        }
    }
}
