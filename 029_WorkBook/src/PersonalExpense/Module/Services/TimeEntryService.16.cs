/*
 * Answers time-registration queries for one resource. The task query turns the request's filters
 * into a TasksRequest and resolves it. It then drops external tasks that the resource has no
 * assignment row for, narrows by costing codes when a job is given, and maps each remaining task
 * to a visualization row. The other handlers resolve a job expression limited to jobs the resource
 * can time register, check that the employee exists before counting work days, and hand raw time
 * entries to a logic object built on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using Task = System.Threading.Tasks.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {
        public async Task<List<TasksForTimeEntryVisualization>> Get(TasksTimeRegistrationRequest request)
        {
            // A non-positive id becomes null, so the task query applies no filter on it; for
            // example JobId 0 filters on no job.
            int? jobId = request.JobId > 0 ? request.JobId : null;
            int? planId = request.PlanId > 0 ? request.PlanId : null;
            int? phaseNumber = request.PhaseNumber > 0 ? request.PhaseNumber : null;
            // Active false maps to null, the same as a missing value, so active here is only ever
            // null or true.
            var active = request.Active == false ? null : (bool?)request.Active;
            // A non-positive resource id falls back to the session user, and only this resolved id
            // drives the external-task check; the response rows carry the raw request value
            // instead.
            int resourceId = request.ResourceId > 0 ? request.ResourceId : UserSession.UserId;
            var statusIds = new HashSet<int>();
            // Because active is null or true, status 1 is added on every call, while 2 and 3 are
            // added only when the caller opts in.
            if (active == null || active == true) { statusIds.Add(1); }
            if (request.IncludeOnHoldTasks == true) { statusIds.Add(2); }
            if (request.IncludeClosedTasks == true) { statusIds.Add(3); }

            var tasksRequest = new TasksRequest
            {
                JobId = jobId,
                PlanId = planId,
                PhaseNumber = phaseNumber,
                Active = active,
                StatusIds = statusIds.Count > 0 ? statusIds.ToArray() : null,
                AllowTimeRegistration = true,
                IncludeExpiredTasks = request.IncludeExpiredTasks,
                IncludeFutureTasks = request.IncludeFutureTasks
            };
            var tasks = await ResolveAsync<List<Shared.ServiceModel.DTO.Task.Task>>(tasksRequest);

            var response = new List<TasksForTimeEntryVisualization>();
            // External tasks are kept only if the resource is assigned to them, so only their ids
            // are checked against the assignment table.
            var taskFilterForExternals = tasks.Where(x => x.FromExternal).Select(x => x.Id).ToList();
            if (taskFilterForExternals.Count > 0)
            {
                // Selects the assigned task ids among the external ones for this resource, and
                // puts them in a hash set for the filter below.
                var validTasksExpr = Db.From<TaskResDTO>();
                validTasksExpr.WBIn(x => x.TaskId, taskFilterForExternals);
                validTasksExpr.Where(x => x.ResId == resourceId)
                        .Select(x => x.TaskId);
                var validTasks = (await Db.WBSelectAsync<TaskResDTO, int>(validTasksExpr)).ToWBHashSet();

                // Only external tasks are checked against validTasks; non-external tasks are
                // kept as they are.
                tasks = tasks.Where(x => !x.FromExternal || validTasks.Contains(x.Id)).ToList();
            }

            // Costing-code filtering needs a job, so it runs only when a positive JobId was given.
            if (jobId != null) tasks = await _codeCostEntryValidator.FilterCostingCodesForTasks(tasks, jobId.Value);
            foreach (var task in tasks)
            {
                // PhaseNumber and PlanId take the task's own values only when the request value is
                // at most 0 and SimplifiedCache is true. For example, PlanId 0 with
                // SimplifiedCache false returns 0 on every row.
                response.Add(new TasksForTimeEntryVisualization
                {
                    Id = task.Id,
                    TaskName = task.TaskName,
                    TaskNumber = task.TaskNumber,
                    PhaseNumber = request.PhaseNumber <= 0 && (request.SimplifiedCache == true) ? task.PhaseNumber : request.PhaseNumber,
                    ResourceId = request.ResourceId,
                    PlanId = request.PlanId <= 0 && (request.SimplifiedCache == true) ? task.PlanId : request.PlanId,
                    JobId = request.JobId,
                    TaskStatus = (int)task.TaskStatus,
                    Active = request.Active,
                    ShowExpiredTasks = request.IncludeExpiredTasks,
                    ShowFutureTasks = request.IncludeFutureTasks,
                    ShowOnHoldTasks = request.IncludeOnHoldTasks,
                    ShowClosedTasks = request.IncludeClosedTasks,
                    SupplementaryTextRequested = task.SupplementaryTextRequested,
                });
            }

            return response;
        }

        public async Task<List<TimeEntryAllowedEntryDTO>> Get(TimeEntryAllowedHistoryRequest request)
        {
            // The request object itself is changed, so the session user id is what the job
            // expression receives.
            if (request.ResourceId == null)
                request.ResourceId = UserSession.UserId;

            // The job expression is limited to jobs that the resource has the CanTimeRegister
            // access for.
            var jobSqlExpr = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest { AccessType = CompanyEmployeeAccess.CanTimeRegister, ResourceId = request.ResourceId });
            // Columns are qualified with their table name when the DTO list is selected from this
            // expression.
            jobSqlExpr.PrefixFieldWithTableName = true;

            var list = await Db.SelectAsync<TimeEntryAllowedEntryDTO>(jobSqlExpr);
            return list;
        }
        
        public async Task<int> Get(TimeEntryResoureWorkDaysRequest request)
        {
            var resourceEmployeeExp = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest());
            resourceEmployeeExp.Join<Resource, Employee>((r, e) => r.Id == e.Id);
            resourceEmployeeExp.Where<Employee>(x => x.Id == request.ResourceId).Select<Employee>(x => new { x.HolidayCalendarId, x.WeekendType, x.CompanyId });
            // The employee row serves as an existence check: a missing employee stops the count
            // with EmployeeNotFound.
            var company = await Db.SingleAsync<Employee>(resourceEmployeeExp);
            if (company == null) throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeNotFound), MessageEnum.EmployeeNotFound);
            
            // The count uses the employee id with no company id, and passes false and null for the
            // other two options.
            return await this.CountWorkDays(request.Start, request.End, false, null, employeeId: request.ResourceId, companyId: null);
        }

        /// <summary>
        /// The raw time entry list (written: no file of the tree holds the route's handler; 026's TimeEntryVisualizationLogic
        /// reads it in process). 026's RawTimeEntriesLogic does the work over the resources the caller's resource expression
        /// holds; a request without a resource reads the caller's own entries, as the request's ResourceId documents.
        /// </summary>
        public async Task<List<TimeRegDTO>> Get(RawTimeEntriesRequest request)
        {
            if (request.ResourceId == null)
                request.ResourceId = UserSession.UserId;

            // The caller's resource expression is handed to the logic object, which reads entries
            // over the resources it holds.
            var resourceExp = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest());
            var logic = new WorkBook.PersonalExpense.Logic.RawTimeEntriesLogic(
                new WorkBook.PersonalExpense.DataAccess.RawTimeEntriesDbContext(_dbConnector), _configurationFromDb, _userSessionProvider);
            return await logic.GetRawTimeEntries(request, resourceExp);
        }
    }
}
