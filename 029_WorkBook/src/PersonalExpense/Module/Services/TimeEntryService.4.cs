using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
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
        /// Retrieve tasks as child entities for presentation in time entry visualization
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TasksForTimeEntryVisualization>> Get(TasksTimeRegistrationRequest request)
        {
            // Zero or negative ids mean no filter and are passed on as null.
            int? jobId = request.JobId > 0 ? request.JobId : (int?)null;
            int? planId = request.PlanId > 0 ? request.PlanId : (int?)null;
            int? phaseNo = request.PhaseNumber > 0 ? request.PhaseNumber : (int?)null;
            // A false Active is sent as null, so it removes the active filter rather than asking
            // for inactive tasks.
            bool? active = request.Active ? request.Active : (bool?)null;
            // This falls back to the caller. It is used only to filter external tasks, while the
            // output echoes request.ResourceId unchanged.
            var resourceId = request.ResourceId > 0 ? request.ResourceId : UserSession.UserId;
            HashSet<int> statusIds = new();

            if (active == null || active == true)
            {
                statusIds.Add(1);
            }

            // Status 2 is added only for the on-hold flag and status 3 only for the closed flag.
            if (request.IncludeOnHoldTasks == true)
            {
                statusIds.Add(2);
            }

            if (request.IncludeClosedTasks == true)
            {
                statusIds.Add(3);
            }

            var retReq = await ResolveAsync<List<Shared.ServiceModel.DTO.Task.Task>>(new TasksRequest
            {
                JobId = jobId,
                PlanId = planId,
                PhaseNumber = phaseNo,
                Active = active,
                StatusIds = statusIds.Count > 0 ? statusIds.ToArray() : null,
                AllowTimeRegistration = true,
                IncludeExpiredTasks = request.IncludeExpiredTasks,
                IncludeFutureTasks = request.IncludeFutureTasks
            });

            var ret = new List<TasksForTimeEntryVisualization>();

            var externalTasks = new List<int>();
            // External tasks are kept only if this resource has a TaskResDTO row for them.
            // Non-external tasks are always kept, and the query is skipped when there are no
            // external tasks.
            foreach (var task in retReq)
            {
                if (task.FromExternal)
                {
                    externalTasks.Add(task.Id);
                }
            }

            if (externalTasks.Count > 0)
            {
                var qal = Db.From<TaskResDTO>();
                qal.WBIn(x => x.TaskId, externalTasks);
                qal.Where(x => x.ResId == resourceId);
                qal.Select(x => x.TaskId);
                var q = await Db.WBSelectAsync<TaskResDTO, int>(qal);
                var validTasks = q.ToWBHashSet();

                retReq = retReq.Where(x => x.FromExternal == false || validTasks.Contains(x.Id)).ToList();
            }

            // Costing code filtering needs a job, so it is skipped when no JobId is given.
            if (jobId.HasValue)
            {
                retReq = await _codeCostEntryValidator.FilterCostingCodesForTasks(retReq, jobId.Value);
            }

            foreach (var x in retReq)
            {
                ret.Add(new TasksForTimeEntryVisualization
                {
                    Id = x.Id,
                    TaskName = x.TaskName,
                    TaskNumber = x.TaskNumber,
                    PhaseNumber = (request.PhaseNumber > 0 || !(request.SimplifiedCache != null && request.SimplifiedCache.GetValueOrDefault())) ? request.PhaseNumber : x.PhaseNumber,
                    PlanId = (request.PlanId > 0 || !(request.SimplifiedCache != null && request.SimplifiedCache.GetValueOrDefault())) ? request.PlanId : x.PlanId,
                    ResourceId = request.ResourceId,
                    JobId = request.JobId,
                    TaskStatus = (int)x.TaskStatus,
                    Active = request.Active,
                    ShowExpiredTasks = request.IncludeExpiredTasks,
                    ShowFutureTasks = request.IncludeFutureTasks,
                    ShowOnHoldTasks = request.IncludeOnHoldTasks,
                    ShowClosedTasks = request.IncludeClosedTasks,
                    SupplementaryTextRequested = x.SupplementaryTextRequested,
                    
                });
            }

            return ret;
        }

        /// <summary>
        /// Retrieve TimeEntryAllowed(also known as TimeEntryJobRestriction) that makes it possible to do a paging/range select of entries
        /// in a service such as BSJCostReport, BSCSJCostReport, BSCSPCostReport etc.
        /// </summary>
        public async Task<List<TimeEntryAllowedEntryDTO>> Get(TimeEntryAllowedHistoryRequest request)
        {
            // A missing ResourceId means the calling user.
            request.ResourceId ??= UserSession.UserId;

            // Create a select much like the timeentry/validate one to join people with allowed jobs
            var query = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest
            {
                AccessType = CompanyEmployeeAccess.TimeRegistration,
                ResourceId = request.ResourceId.Value
            });

            // Must prefix fields with table name since query to database not yet built, use subselect query in different variants (such as set) 
            query.PrefixFieldWithTableName = true;

            return await Db.SelectAsync<TimeEntryAllowedEntryDTO>(query);
        }

        /// <summary>
        /// Count the number of workdays for a resource calculating according to company holiday and weekend settings.
        /// </summary>
        /// <param name="request">Start and end date. Resourceid can only be taken from this request.</param>
        public async Task<int> Get(TimeEntryResoureWorkDaysRequest request)
        {
            // This lookup only confirms that the resource exists as an employee. The count itself
            // is made by CountWorkDays.
            var query = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest());
            query.Join<Resource, Employee>((r, e) => r.Id == e.Id);
            query.Where<Employee>(x => x.Id == request.ResourceId);
            query.Select<Employee>(x => new
            {
                x.HolidayCalendarId,
                x.WeekendType,
                x.CompanyId
            });

            var resp = await Db.SingleAsync<Employee>(query);

            if (resp == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeDoesNotExistAsEmployee), MessageEnum.EmployeeDoesNotExistAsEmployee);
            }

            var count = await this.CountWorkDays(request.Start, request.End, false, null, request.ResourceId, null, false, true);
            return count;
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

        /// <summary>
        /// Copy the TimeRegistrations from the copy date to the new date
        /// </summary>
        public async Task<bool> Post(TimeEntryCopyRequest request)
        {
            // dbo.TimeRegCopyWeek
            await Db.SqlScalarAsync<int>("EXEC dbo.TimeRegCopyWeek @UID, @EmpId, @CopyDate, @NewDate",
                new { UID = UserSession.UserId, EmpId = request.ResourceId.HasValue ? request.ResourceId.Value : UserSession.UserId, request.CopyDate, request.NewDate });

            return true;
        }

        public async Task<List<TimeRegistrationDailyApproval>> Get(TimeRegistrationDailyApprovalRequest request)
        {
            var query = await ResolveAsync<SqlExpression<TimeRegistrationDailyApproval>>(request);

            List<TimeRegistrationDailyApproval> records = await Db.SelectAsync(query);

            return records;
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
                if (await Get(new TimeRegDaySummaryIncompleteListIsEmptyRequest { Scope = (int)TimeRegDayResultSummaryScope.User, ResourceId = UserSession.UserId }))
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
        /// Retrieve a tariff by its id.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Tariff> Get(TariffRequest request)
        {
            // OrmLite returns null when no tariff has this id.
            var tariff = await Db.SingleByIdAsync<Tariff>(request.Id);
            return tariff;
        }
    }
}
