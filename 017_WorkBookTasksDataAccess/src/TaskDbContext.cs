/*
 * Reads and checks task-related data for task booking, approval and capacity through the
 * connection held by the injected IDbConnector. Most methods build OrmLite queries with the WB*
 * extensions. The capacity methods run raw T-SQL whose placeholders are replaced with table and
 * column names from the dialect provider. GetTaskResourceDepartment is the main flow: it loads the
 * requested task resources and their department approvers, then narrows the approvers by
 * delegation. From each approver's rule it collects task resources that need a permission check,
 * and it returns departments only when active employees and departments remain. GetOffDaysBatched
 * uses the passed service's connection instead of the injected one.
 */
using ServiceStack.OrmLite;
using System.Data;
using Microsoft.Data.SqlClient;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Constants;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Customer;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Project;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Hours;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tasks.DataAccess.DTO;
using ServiceStack.Data;
using CommandType = System.Data.CommandType;
using WorkBook.Shared.DataAccess.Extensions.Model;
using static WorkBook.RestEngine.Shared.Constants.ListOfIds;

namespace WorkBook.Tasks.DataAccess;

public partial class TaskDbContext : ITaskDbContext
{
    /// <summary>
    /// Source of the Db connection used by every method here except GetOffDaysBatched.
    /// </summary>
    private readonly IDbConnector _dbConnector;

    public TaskDbContext(IDbConnector dbConnector) { _dbConnector = dbConnector; }

    /// <summary>
    /// Only Id, AllowTimeRegistration and TimeRegistrationIsBillable are selected, so other
    /// properties of the returned activities keep their defaults. Reading ActivityId.Value throws
    /// InvalidOperationException for any task whose ActivityId is null.
    /// </summary>
    public async Task<List<Activity>> GetActivities(IEnumerable<WorkBook.Shared.ServiceModel.DTO.Task.Task> taskIds)
    {
        var query = _dbConnector.Db.WBFrom<Activity>();

        query
            .WBIn(x => x.Id, taskIds.Select(x => x.ActivityId.Value))
            .Select(x => new { x.Id, x.AllowTimeRegistration, x.TimeRegistrationIsBillable });

        return await _dbConnector.Db.WBSelectAsync(query);
    }
    
    /// <summary>
    /// Rows are filtered by the id pairs in values through WBMultiIn, which maps each pair onto
    /// ActivityId and CompanyId. Only the two keys and the two time-registration flags are read
    /// back.
    /// </summary>
    public async Task<List<CompanyActivity>> GetCompanyActivities(IEnumerable<WBMultiIds> values)
    {
        var query = _dbConnector.Db.From<CompanyActivity>();

        query.WBMultiIn(x => x.ActivityId, x => x.CompanyId, values).Select(x => new
        {
            x.ActivityId,
            x.CompanyId,
            x.AllowTimeRegistration,
            x.TimeRegistrationBillable
        });

        return await _dbConnector.Db.WBSelectAsync(query);
    }
    
    /// <summary>
    /// Finds the company by joining the plan to its job and reading the job's CompanyId.
    /// </summary>
    public async Task<int> GetCompany(int planId)
    {
        var query = _dbConnector.Db.From<JobPlan>();

        query
            .Join<JobPlan, Job>((x, y) => x.JobId == y.Id)
            .Where<JobPlan>(x => x.Id == planId)
            .Select<Job>(x => x.CompanyId);

        return await _dbConnector.Db.SingleAsync<int>(query);
    }

    /// <summary>
    /// Always throws, whatever the arguments; capacity for resources is read through
    /// GetTaskMatrixVisualizationWithResources.
    /// </summary>
    public async Task<List<TaskMatrix>> GetAllResourcesTaskMatrixVisualization(WorkBookUserSession workBookUserSession, List<int> clientIds, List<int> jobIds, IEnumerable<int> resourceIds, DateTime? fromDate, DateTime? toDate, bool TaskBookingApprovalHideBookingsUntilApproved, bool HideBookingsUntilApproved)
    {
        throw new Exception("This method is deprecated, please use GetTaskMatrixVisualizationWithResources when quering capacity to resources.");
    }

    /// <summary>
    /// The query depends only on companyId; the date range, service and allowUseOffDay take no part
    /// in it.
    /// </summary>
    public async Task<Dictionary<int, (int WeekendType, int HolidayCalendarId)>> CountWorkDaysCompany(WorkBookService workBookService, int companyId, DateTime startDate, DateTime endDate,
        bool allowUseOffDay)
    {
        var query = _dbConnector.Db.From<Company>();
        query.Where(x => x.Id == companyId);
        query.Select(x => new
        {
            x.Id,
            x.WeekendType,
            x.HolidayCalendarId
        });

        var companyData = await _dbConnector.Db.WBSelectAsync(query);
        // Because Id is the key filtered on, the dictionary holds at most one entry, and it is
        // empty when the company does not exist.
        return companyData.ToDictionary(x => x.Id, x => (x.WeekendType, x.HolidayCalendarId));
    }

    /// <summary>
    /// Gets off days for multiple calendars in a single database query
    /// </summary>
    /// <param name="service">The WorkBook service</param>
    /// <param name="periods">List of (HolidayCalendarId, StartDate, EndDate) tuples</param>
    /// <returns>List of sets of off days for each period</returns>
    public async Task<List<HashSet<DateTime>>> GetOffDaysBatched(WorkBookService service, List<(int HolidayCalendarId, DateTime StartDate, DateTime EndDate)> periods)
    {
        // Validate all dates
        for (int i = 0; i < periods.Count; i++)
        {
            // Every period is checked before any value is put into the query.
            SqlParametersValidator.ValidateDateTime(
                (periods[i].StartDate, $"startDate"),
                (periods[i].EndDate, $"endDate")
            );
        }

        // Build batch multi-values for the query
        List<WBMultiValues> multiValues = new();
        foreach (var (holidayCalendarId, startDate, endDate) in periods)
        {
            // Times of day are cut off so that a period ending at, say, 17:00 still includes its
            // last day once the DayOff values are compared.
            multiValues.Add(new WBMultiValues
            {
                Id1 = holidayCalendarId,
                Date2 = startDate.Date,
                Date3 = endDate.Date
            });
        }

        // Execute single batch query
        var query = service.Db.From<HolidayCalendar>();
        // Each period becomes one condition: calendar id equal to Id1, DayOff at or after Date2,
        // and DayOff at or before Date3. A row matching any of these conditions is returned.
        query
            .WBMultiIn(x => x.HolidayCalendarId, x => x.DayOff, x => x.DayOff, multiValues, new WBMultiOptions
            {
                Operator2 = OperatorType.GreaterThanOrEqual,
                Operator3 = OperatorType.LessThanOrEqual
            });
        query.Where(x => x.DayTypeId != 10);
        query.Select(x => new
        {
            x.HolidayCalendarId,
            x.DayOff
        });

        var results = await service.Db.WBSelectAsync(query);

        // Group results by calendar ID
        var dayOffsByCalendar = new Dictionary<int, List<DateTime>>();
        // The single query mixes the rows of all periods, so they are grouped by calendar before
        // being split out again.
        foreach (var result in results)
        {
            if (!dayOffsByCalendar.ContainsKey(result.HolidayCalendarId))
            {
                dayOffsByCalendar[result.HolidayCalendarId] = new List<DateTime>();
            }
            dayOffsByCalendar[result.HolidayCalendarId].Add(result.DayOff);
        }

        // Reconstruct results in original order
        List<HashSet<DateTime>> offDaysList = new List<HashSet<DateTime>>();
        // Periods that share a calendar share one grouped list. For example, calendar 3 asked for
        // days 1–10 and 20–31 of a month returns both ranges in one list, and each period's set
        // below keeps only the days inside its own range.
        foreach (var (calendarId, startDate, endDate) in periods)
        {
            if (!dayOffsByCalendar.ContainsKey(calendarId))
            {
                // A calendar with no matching rows still gets an empty set, which keeps the output
                // index equal to the period's index.
                offDaysList.Add(new HashSet<DateTime>());
            }
            else
            {
                // Filter to only include dates within the range
                var filteredDates = dayOffsByCalendar[calendarId]
                    .Where(x => x >= startDate.Date && x <= endDate.Date)
                    .ToWBHashSet();
                offDaysList.Add(filteredDates);
            }
        }

        // One set per input period, in input order.
        return offDaysList;
    }

    /// <summary>
    /// Returns the approver rows for the request's resource that are neither deleted nor approved
    /// and whose task resource belongs to one of request.Ids. Only TaskResourceId is selected.
    /// </summary>
    public async Task<List<TaskResourceBookingApprover>> GetTaskResourceApprovables(
        TaskResourceApprovableRequests request)
    {
        var query = _dbConnector.Db.From<TaskResourceBookingApprover>();

        query
            .Join<TaskResourceBookingApprover, TaskResDTO>((trba, tr) => trba.TaskResourceId == tr.Id)
            .WBIn<TaskResourceBookingApprover, TaskResDTO>(x => x.TaskId, request.Ids)
            .Where<TaskResourceBookingApprover>(x =>
                x.ResourceId == request.ResourceId && x.Deleted == false && x.Approved == false);

        query.Select(x => x.TaskResourceId);

        var result = await _dbConnector.Db.WBSelectAsync(query);

        return result;
    }

    /// <summary>
    /// Checks whether the current user may approve the given task resources under the department
    /// approver rules. Approvers are walked with ALL first. Each rule type adds candidate task
    /// resource ids to one shared set, and after each approver the ids not already up for approval
    /// are checked with CanApproveRejectMessage. The first refusal is thrown as an
    /// ArgumentException. The departments of the requested rows are returned only if the
    /// active-department filter keeps at least one id.
    /// </summary>
    public async Task<List<Department>> GetTaskResourceDepartment(TaskResValidateApprovalRequest request)
    {
        var taskRes = new List<TaskResourceDepartmentVisualization>();

        var tasks = await GetTaskResourceVisualization(request.TaskResourceIds);

        taskRes.AddRange(tasks);

        // The first row's resource type alone decides whether approver rules are applied; for
        // other types only the active-department filter at the end runs.
        if (taskRes[0].ResourceType == ResourceType.Employee)
        {
            var departmentIds = taskRes.Select(x => x.DepartmentId).Distinct().ToList();

            var departmentApprovers = await _dbConnector.Db.WBSelectAsync(_dbConnector.Db.WBFrom<DepartmentApprover>()
                .WBIn(x => x.DepartmentId, departmentIds));

            // A department set without any approver is reported as a missing DepartmentApprover
            // setting.
            if (departmentApprovers.Count <= 0)
            {
                throw WbErrors.Validation.SettingIsMissing("DepartmentApprover");
            }

            // Reorganize "ALL" ApproverType to the front
            var allApproverType = departmentApprovers.Filter(ApproverType.ALL.ToString());

            // Moving the ALL approver to the front means it is handled before any other rule type.
            departmentApprovers.Remove(allApproverType);
            
            departmentApprovers.Insert(0, allApproverType);

            var resourceIds = departmentApprovers.Select(x => x.ApproverId).ToList();

            // Loads every task resource owned by any approver, projected as the owner's ResId and
            // the task resource Id.
            var approversTaskResIds = await _dbConnector.Db.WBSelectAsync(_dbConnector.Db.WBFrom<TaskResDTO>()
                .WBIn(x => x.ResId, resourceIds),
                x => new
                {
                    ResId = x.ResId,
                    TaskResIds = x.Id
                });

            // Maps each approver's resource id to the ids of its task resources, which is the
            // input FilterApproversByDelegation expects.
            var approverTaskResIds = approversTaskResIds
                .GroupBy(g => g.ResId)
                .ToDictionary(k => k.Key, k => k.Select(x => x.TaskResIds).ToList());

            var approverResource = await FilterApproversByDelegation(approverTaskResIds);
           
            // Shared across all approvers, so the ids added by earlier approvers are checked again
            // after each later one.
            var taskResourcesToDeleteIds = new HashSet<int>();

            bool all = false;
            // Holds the formatted end date of the first task resource; it is filled at most once,
            // on the first PRE_DATE rule that reaches it.
            string taskEndDate = "";

            foreach (var departmentApprover in departmentApprovers)
            {
                // Approvers left out by the delegation filter add no candidates, but the checks
                // after the switch still run for them.
                if (approverResource.ResourceIds.Contains(departmentApprover.ApproverId))
                {
                    // Enum.Parse throws an ArgumentException when the stored ApproverType text is
                    // not a name of ApproverType.
                    switch (Enum.Parse<ApproverType>(departmentApprover.ApproverType))
                    {
                        case ApproverType.ALL:
                            // Once set, the flag stays true for the rest of the loop, so every
                            // later approver skips the permission checks.
                            all = true;
                            break;

                        case ApproverType.PLAN_OWN:
                            var taskResPlanOwnIds = GetCandidateTaskResourceIdsByPlanOwner(taskRes);
                            // Under PLAN_OWN, candidates whose resource is not this approver are
                            // queued for checking.
                            var taskResPlanOwnToDeleteIds = taskResPlanOwnIds.Where(s => s.ResourceId != departmentApprover.ApproverId)
                                                                           .Select(a => a.TaskResId).ToList();

                            taskResourcesToDeleteIds.UnionWith(taskResPlanOwnToDeleteIds);
                            break;

                        case ApproverType.PRE_DATE:
                            // A PRE_DATE value that is not a date makes this approver add nothing.
                            if (!DateTime.TryParse(departmentApprover.ApproverValue, out var approverValue))
                                break;

                            if (taskEndDate.Length == 0)
                                taskEndDate = taskRes.FirstOrDefault()?.TaskEndDate.ToDefaultDateFormat() ?? "";

                            // The end date goes through the default text format and back to a
                            // DateTime, and only its date part is compared.
                            var endDate = taskEndDate.ToSystemDefaultTime().Date;

                            // The rule only applies when the task ends after the approver's
                            // cutoff. For example, with a cutoff of the 10th and an end date of
                            // the 12th it applies, while an end date of the 10th does not.
                            if(endDate > approverValue.Date)
                            {
                                TaskResourceDepartmentVisualization? approverTaskResource = null;

                                // If several task resources belong to tasks listed for this
                                // approver, the last one found is used.
                                foreach (var taskResource in taskRes)
                                {
                                    if (!approverResource.Items.TryGetValue(departmentApprover.ApproverId, out var approvers))
                                        continue;

                                    if (approvers?.FirstOrDefault(x => x.TaskId == taskResource.TaskId) != null)
                                        approverTaskResource = taskResource;
                                }

                                // The rule cannot be applied without a task resource tied to this
                                // approver.
                                if (approverTaskResource == null)
                                    throw WbErrors.Validation.TaskResId();
                                
                                var taskResPreDateIds = GetCandidateTaskResourceIdsByPreDate(taskRes, approverResource.TaskApprovals);
                                var matchingTaskResIds = taskResPreDateIds.Where(s => s.ResourceId == departmentApprover.ApproverId)
                                    .Select(x => x.TaskResId);
                                
                                // Queues candidates whose parent is not one of this approver's own
                                // candidates and that end on or after the matched task resource's
                                // end date.
                                var taskResPreDate = taskResPreDateIds.Where(r => !matchingTaskResIds.Contains(r.ParentId)
                                                                            && r.EndDate >= approverTaskResource.TaskEndDate)
                                                                      .Select(a => a.TaskResId).ToList();
                                taskResourcesToDeleteIds.UnionWith(taskResPreDate);
                            }

                            break;

                        case ApproverType.MISSING_ESTIMATE:
                            var taskResMisingEstimateIds = GetCandidateTaskResourceIdsByMissingEstimate(taskRes, approverResource.TaskApprovals);
                            var requestTaskResIds = taskResMisingEstimateIds.Where(s => s.ResourceId == departmentApprover.ApproverId)
                                                                           .Select(x => x.TaskResId);
                          
                            // Queues candidates outside this approver's own ones that do have an
                            // estimate (MissingEstimate is false).
                            var taskResMissingEstimate = taskResMisingEstimateIds.Where(r => !requestTaskResIds.Contains(r.ParentId)
                                                                                    && r.MissingEstimate == false).Select(a => a.TaskResId)
                                                                                 .ToList();

                            taskResourcesToDeleteIds.UnionWith(taskResMissingEstimate);
                            break;

                        case ApproverType.MISSING_ACTIVITY:
                            var taskResMissingActivityIds = GetCandidateTaskResourceIdsByMissingActivity(taskRes, approverResource.TaskApprovals);
                            var taskIds = taskResMissingActivityIds.Where(s => s.ResourceId == departmentApprover.ApproverId)
                                                                  .Select(x => x.TaskResId);
                            
                            // Candidates not under this approver's task resources and whose
                            // activity id is not 0 are dropped.
                            var taskResMissingActivity = taskResMissingActivityIds.Where(r => !taskIds.Contains(r.ParentId)
                                                                                && r.TaskActivityId != 0)
                                                                                .Select(a => a.TaskResId).ToList();
                            taskResourcesToDeleteIds.UnionWith(taskResMissingActivity);
                            break;

                        case ApproverType.MISSING_CLIENT:
                            var taskResMisingClientIds = GetCandidateTaskResourceIdsByMissingClient(taskRes, approverResource.TaskApprovals);

                            var taskResMisingClientTasks = taskResMisingClientIds.Where(s => s.ResourceId == departmentApprover.ApproverId)
                                                                               .Select(x => x.TaskResId);
                           
                            // Queues candidates outside this approver's own ones whose client is
                            // present (MissingClient is false).
                            var taskResMissingClient = taskResMisingClientIds.Where(r => !taskResMisingClientTasks.Contains(r.ParentId) && r.MissingClient == false)
                                                                           .Select(a => a.TaskResId).ToList();

                            taskResourcesToDeleteIds.UnionWith(taskResMissingClient);

                            break;

                        default:
                            break;
                    }
                }

                if (all)
                    continue;
                
                if (taskResourcesToDeleteIds.Any())
                {
                    HashSet<int> taskResourcesFilteredTaskIds = new(taskResourcesToDeleteIds);

                    // Ids that GetTaskResourcesToApprove returns for the request are removed, so
                    // only the other collected ids are checked.
                    var taskResourceTasksToApprove = await GetTaskResourcesToApprove(request.TaskResourceIds);
                    var intersection = taskResourcesFilteredTaskIds.Intersect(taskResourceTasksToApprove);

                    intersection.ToList().ForEach(taskResourcesFilteredTaskIds.Remove);

                    // Nothing is left to check for this approver, so the next one is handled.
                    if (taskResourcesFilteredTaskIds.Count == 0)
                        continue;
                    
                    var resourceTasks = await _dbConnector.Db.WBSelectAsync(_dbConnector.Db.WBFrom<TaskResDTO>()
                        .WBIn(x => x.Id, taskResourcesFilteredTaskIds));

                    // The condition ignores the row itself: all rows are checked when session data
                    // exists, and none when it does not.
                    foreach (var resourceTask in resourceTasks.Where(resourceTask => CallbackContext.WorkBookUserSessionData != null))
                    {
                        var canApproveRejectMessage = ResourceExtensions.CanApproveRejectMessage(
                            resourceTask: resourceTask,
                            sessionIsAdministrativeUser: CallbackContext.WorkBookUserSessionData.IsAdministrativeUser,
                            sessionResId: CallbackContext.WorkBookUserSession.ResId,
                            taskApprovers: request.UserProcessResults.ResourceApprovers);

                        // A non-empty message means the current user may not approve or reject
                        // that task resource, and it aborts the whole call.
                        if (!string.IsNullOrEmpty(canApproveRejectMessage))
                            throw new ArgumentException(canApproveRejectMessage);
                    }
                }
            }
        }

        var filteredTaskResourceId = await GetTaskResourceFilterInactiveDepartment(request.TaskResourceIds);
        // Returns one Department per requested row, so the list can contain repeats.
        return filteredTaskResourceId.Count == 0 ? new List<Department>() : taskRes.Select(x => x.Department).ToList();
    }

    /// <summary>
    /// The inner joins after the left join keep only task resources whose resource is an employee
    /// with a department. Both the employee and the department must be active.
    /// </summary>
    public async Task<List<int>> GetTaskResourceFilterInactiveDepartment(List<int> resourceList)
    {
        var query = _dbConnector.Db.From<TaskResDTO>();
        query
            .LeftJoin<TaskResDTO, Resource>((tr, r) => tr.ResId == r.Id)
            .Join<Resource, Employee>((ress, emp) => ress.Id == emp.Id)
            .Join<Employee, Department>((emp, dept) => emp.DepartmentId == dept.Id)
            .WBIn(x => x.Id, resourceList)
            .Where<Department>(dept => dept.Active)
            .Where<Employee>(emp => emp.Active)
            .Select<TaskResDTO>(tr => tr.Id);

        var result = await _dbConnector.Db.WBSelectAsync<TaskResDTO, int>(query);

        return result ?? new List<int>();
    }

    public async Task<IEnumerable<TaskResourceSumCapacityVisualization>> GetTotalCapacityTaskResources(IEnumerable<int> taskResourceIds)
    {
        // An empty id list returns at once, without a database call.
        if (!taskResourceIds.Any())
            return new List<TaskResourceSumCapacityVisualization>();

        var res = new List<TaskResourceSumCapacityVisualization>();

        await _dbConnector.Db.Exec(async dbCmd =>
        {
            var provider = _dbConnector.Db.GetDialectProvider();

            // For each requested task resource, a cursor sums HoursNormal over the resource's
            // capacity rows from the task's start date to its end date, both ends included. A
            // resource with no such rows gives a NULL total. The table variable's columns are
            // named TaskResId and TotalCapacity so that the result maps onto
            // TaskResourceSumCapacityVisualization.
            dbCmd.CommandText =
                @"
                    DECLARE @t TABLE ({VisTaskResId} INT, {VisTotalCapacity} MONEY)

                    DECLARE @id INT, @resId INT, @start DATETIME, @end DATETIME
                    DECLARE cs CURSOR FOR
                        SELECT tr.{TaskResId}, tr.{TaskResResId}, t.{TaskStartDate}, t.{TaskEndDate}
                    FROM {TaskRes} tr
                    INNER JOIN {Task} t ON tr.{TaskResTaskId} = t.{TaskId}
                    INNER JOIN #Ids I ON tr.{TaskResId} = I.IDValue
                    FOR READ ONLY

                    OPEN cs
                    FETCH NEXT FROM cs INTO @id, @resId, @start, @end
                    WHILE @@FETCH_STATUS = 0 BEGIN
	                    INSERT INTO @t ({VisTaskResId}, {VisTotalCapacity})
	                    SELECT @id, SUM({CapacityHrsNorm}) FROM {Cap} WHERE {CapacityResId} = @resId AND {CapacityDayDate} BETWEEN @start AND @end
	                    FETCH NEXT FROM cs INTO @id, @resId, @start, @end
                    END
                    CLOSE cs
                    DEALLOCATE cs

                    SELECT * FROM @t"
                    .Replace("{Task}", provider.Table<WorkBook.Shared.ServiceModel.DTO.Task.Task>())
                    .Replace("{TaskRes}", provider.Table<TaskResDTO>())
                    .Replace("{Cap}", provider.Table<Capacity>())
                    .Replace("{TaskId}", provider.Column<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id))
                    .Replace("{TaskStartDate}", provider.Column<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.StartDate))
                    .Replace("{TaskEndDate}", provider.Column<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.EndDate))
                    .Replace("{TaskResId}", provider.Column<TaskResDTO>(x => x.Id))
                    .Replace("{TaskResTaskId}", provider.Column<TaskResDTO>(x => x.TaskId))
                    .Replace("{TaskResResId}", provider.Column<TaskResDTO>(x => x.ResId))
                    .Replace("{CapacityResId}", provider.Column<Capacity>(x => x.ResourceId))
                    .Replace("{CapacityHrsNorm}", provider.Column<Capacity>(x => x.HoursNormal))
                    .Replace("{CapacityDayDate}", provider.Column<Capacity>(x => x.DayDate))
                    .Replace("{VisTaskResId}", "TaskResId")
                    .Replace("{VisTotalCapacity}", "TotalCapacity");

            // The ids go in through the helper-built "Ids" parameter, which the SQL reads as #Ids
            // in the cursor join.
            dbCmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("Ids", taskResourceIds));

            res.AddRange(await dbCmd.ConvertToListAsync<TaskResourceSumCapacityVisualization>());
        });

        return res;
    }

    /// <summary>
    /// Shifts the capacity-used days of the task's open task resources by daysToMove days; a
    /// negative value moves them earlier. Only rows with DropCapacityCalc set to 1, Done set to 0
    /// and a resource assigned are moved.
    /// </summary>
    public async System.Threading.Tasks.Task UpdateCapacityDaysToMove(int taskId, int daysToMove)
    {
        await _dbConnector.Db.Exec(async dbCmd =>
        {
            var provider = _dbConnector.Db.GetDialectProvider();

            dbCmd.CommandText =
                @"  UPDATE	{CapUsed}
			                                SET		{CapUsedDayDate} = DATEADD(DAY,{DaysToMove},{CapUsedDayDate})
			                                FROM    {Task}
				                                INNER JOIN {TaskRes}
					                                ON {TaskResTaskId} = {TaskTaskId}
				                                INNER JOIN {CapUsed}
					                                ON {CapUsedRefId} = {TaskResId}
			                                    WHERE   {TaskTaskId} = {TaskId}
					                            AND {TaskResDropCapacityCalc} = 1
					                            AND	{TaskResDone} = 0
					                            AND {TaskResResId} IS NOT NULL"
                    .Replace("{Task}", provider.Table<WorkBook.Shared.ServiceModel.DTO.Task.Task>())
                    .Replace("{TaskRes}", provider.Table<TaskResDTO>())
                    .Replace("{CapUsed}", provider.Table<CapacityUsed>())
                    .Replace("{TaskTaskId}", provider.Column<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id, true))
                    .Replace("{TaskResId}", provider.Column<TaskResDTO>(x => x.Id, true))
                    .Replace("{TaskResTaskId}", provider.Column<TaskResDTO>(x => x.TaskId, true))
                    .Replace("{TaskResResId}", provider.Column<TaskResDTO>(x => x.ResId, true))
                    .Replace("{TaskResDropCapacityCalc}", provider.Column<TaskResDTO>(x => x.DropCapacityCalc, true))
                    .Replace("{TaskResDone}", provider.Column<TaskResDTO>(x => x.Done, true))
                    .Replace("{CapUsedRefId}", provider.Column<CapacityUsed>(x => x.ReferenceId, true))
                    .Replace("{CapUsedDayDate}", provider.Column<CapacityUsed>(x => x.DayDate, true))
                    .Replace("{TaskId}", "@TaskId")
                    .Replace("{DaysToMove}", "@DaysToMove");

            // The statement is passed through
            // DisableTriggersContextInfo.SetContextInfoDisableTriggers after the placeholders are
            // filled, so that step sees the final SQL.
            dbCmd.CommandText = DisableTriggersContextInfo.SetContextInfoDisableTriggers(dbCmd.CommandText);
            // The @TaskId and @DaysToMove placeholders are bound as int parameters rather than
            // written into the SQL text.
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@TaskId", SqlDbType.Int, taskId));
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@DaysToMove", SqlDbType.Int, daysToMove));
            await dbCmd.ExecNonQueryAsync();
        });
    }

    /// <summary>
    /// Sums each resource's free capacity over the task's date range. For every resource and day,
    /// used capacity is subtracted from capacity, and only days with a positive remainder count.
    /// Resources whose total is zero are left out. For example, days with 7.5 and 3 capacity hours
    /// and 3 and 4 used hours give 4.5, because the second day's -1 is dropped.
    /// </summary>
    public async Task<List<TaskResourceCapacityDTO>> GetAvailableCapacityByTask(int userId, int taskId, IEnumerable<int> resourceIds, bool allowBookingsInPast, DateTime today, bool hideBookingsUntilApproved)
    {
        // When the task is not found, booking level 0 and DateTime.MinValue for both dates are
        // used.
        var (bookingLevel, startDate, endDate) = await GetTaskDetails(taskId);

        // This CTE uses the combination of Capacities and CapacityUsed to identify which days in the range are available for booking
        var cte = $@"
                ;WITH CTE AS (
                    SELECT  r.IDValue AS ResId, DATEADD(DAY, n.Number, @StartDate) AS DayDate, ISNULL(c.Capacity,0) - ISNULL(cu.CapacityUsed,0) AS AvailableCapacity
                    FROM    #ResourceIds r
                        INNER JOIN Numbers n ON n.Number <= DATEDIFF(DAY, @StartDate, @EndDate)
                        LEFT JOIN ({GetCapacitySubQuery()}) c ON r.IDValue = c.ResId AND DATEADD(DAY, n.Number, @StartDate) = c.DayDate
                        LEFT JOIN ({GetCapacityUsedSubQuery(hideBookingsUntilApproved)}) cu ON r.IDValue = cu.ResId AND DATEADD(DAY, n.Number, @StartDate) = cu.DayDate
                    WHERE ISNULL(c.Capacity,0) - ISNULL(cu.CapacityUsed,0) > 0
                )
                SELECT  ResId AS {nameof(TaskResourceCapacityDTO.ResourceId)}, SUM(CASE WHEN AvailableCapacity < 0 THEN 0 ELSE AvailableCapacity END) AS {nameof(TaskResourceCapacityDTO.AvailableCapacity)}
                FROM    CTE
                GROUP BY ResId
                HAVING SUM(CASE WHEN AvailableCapacity < 0 THEN 0 ELSE AvailableCapacity END) <> 0";

        // Execute query
        return await _dbConnector.Db.Exec(dbCmd =>
        {
            dbCmd.CommandText = cte;
            // Resource ids are passed through the helper-built "ResourceIds" parameter, which the
            // CTE reads as #ResourceIds.
            dbCmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("ResourceIds", resourceIds));
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@StartDate", SqlDbType.DateTime, startDate));
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@EndDate", SqlDbType.DateTime, endDate));
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@Today", SqlDbType.DateTime, today));
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@AllowBookingsInPast", SqlDbType.Bit, allowBookingsInPast));
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@BookingLevel", SqlDbType.Int, bookingLevel));
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@ApprovedBookingStatus", SqlDbType.Int, (int)BookingStatus.APPROVED));
            dbCmd.Parameters.Add(WBIds.CreateSqlParameter("@UserId", SqlDbType.Int, userId));

            return dbCmd.ConvertToListAsync<TaskResourceCapacityDTO>();
        });
    }

    private async Task<(int bookingLevel, DateTime startDate, DateTime endDate)> GetTaskDetails(int taskId)
    {
        var task = await _dbConnector.Db.WBSelectAsync(_dbConnector.Db.WBFrom<WorkBook.Shared.ServiceModel.DTO.Task.Task>()
            .WBIn(x => x.Id, taskId)
            .Select(x => new { x.BookingLevel, x.StartDate, x.EndDate }));

        if (task == null || task.Count == 0)
            return (0, DateTime.MinValue, DateTime.MinValue);

        // A null BookingLevel is treated as 0. Only the first row is used.
        return (task[0].BookingLevel ?? 0, task[0].StartDate, task[0].EndDate);
    }

    /// <summary>
    /// Returns the ids from availableEmployees whose default activity is activityId.
    /// </summary>
    public async Task<IReadOnlyList<int>> GetEmployeesByActivities(int activityId, IEnumerable<int> availableEmployees)
    {
        return (await _dbConnector.Db.WBSelectAsync(_dbConnector.Db.
            From<Employee>().
            Where(e => e.DefaultActivityId == activityId).
            WBIn(x => x.Id, availableEmployees)
                .Select(x => x.Id))).ToList();
    }

    /// <summary>
    /// Returns the ids from availableEmployees whose position is one of positions.
    /// </summary>
    public async Task<IReadOnlyList<int>> GetEmployeesByPosition(IEnumerable<int> availableEmployees, params int[] positions)
    {
        return (await _dbConnector.Db.WBSelectAsync(_dbConnector.Db.
                From<Employee>().
                WBIn(x => x.EmployeePosition, positions).
                WBIn(x => x.Id, availableEmployees)
                .Select(x => x.Id))).ToList();
    }

    /// <summary>
    /// Filtering uses only skills and availableEmployees. A resource matching two skills yields two
    /// entries, one for each (resource, skill) pair.
    /// </summary>
    public async Task<IReadOnlyCollection<ResourceSkillsMatched>> GetEmployeesBySkills(int resourceId, IEnumerable<int> availableEmployees, int[] skills)
    {
        var candidateResourceBySkillIds = await _dbConnector.Db.WBSelectAsync<ResourceSkill, (int ResourceId, int SkillId)>(_dbConnector.Db.
              From<ResourceSkill>().
              WBIn(x => x.SkillId, skills).
              WBIn(x => x.ResourceId, availableEmployees).
              Select(x => new { ResourceId = x.ResourceId, SkillId = x.SkillId }));

        return candidateResourceBySkillIds.Select(x => new ResourceSkillsMatched(x.ResourceId, x.SkillId)).ToList();
    }
}
