/*
 * Reads and writes resource capacity bookings and capacity-plan gaps through the OrmLite
 * connection that the injected connector supplies. The lookups filter scheduling resources,
 * employees, task assignments and bookings by id sets or composite keys. The write paths insert
 * bookings, delete a task's bookings after first reading them back, and remove bookings that fall
 * outside their task's dates. PlanMissingCapacities builds raw SQL from quoted table and column
 * names, runs it for today's date from the date provider, and bulk-inserts one plan row per gap it
 * finds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
// using WorkBook.Resources.BusinessModel.Contracts.Capacity; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Commitment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
// using WorkBook.Shared.ServiceModel.Static.Providers; (namespace held by no part)
using Core = WorkBook.Shared.ServiceModel.DTO.Core;
using OrmLiteExtensions = WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Resources.DataAccess
{
    public class CapacityUsedDbContext : ICapacityUsedDbContext
    {
        /// <summary>
        /// Supplies the Db connection that every method queries; the class holds no other state
        /// between calls.
        /// </summary>
        private readonly IDbConnector _dbConnector;
        /// <summary>
        /// Used only by PlanMissingCapacities, to fix the reference date for gap detection.
        /// </summary>
        private readonly IDateTimeProvider _dateTimeProvider;

        public CapacityUsedDbContext(IDbConnector dbConnector, IDateTimeProvider dateTimeProvider)
        {
            _dbConnector = dbConnector;
            _dateTimeProvider = dateTimeProvider;
        }

        public async Task<IEnumerable<int>> LoadEmptyGSRs(IEnumerable<int> groupSchedulingResourceIds)
        {
            // A null or empty id set returns an empty list without querying.
            if (groupSchedulingResourceIds == null || !groupSchedulingResourceIds.Any())
            {
                return new List<int>();
            }

            // The enum is cast to int before the lambda so the comparison is made against the
            // stored integer column.
            var schedulingResource = (int)UserAccountType.SchedulingResource;
            var qr = _dbConnector.Db.From<Resource>()
                .Where(r => r.UserAccountType == schedulingResource && r.Active == true)
                .WBIn(x => x.Id, groupSchedulingResourceIds);
            // Projecting only Id lets WBSelectAsync<Resource, int> return a flat list of ids.
            qr.Select(r => r.Id);

            var actualGSR = await _dbConnector.Db.WBSelectAsync<Resource, int>(qr);

            // Finds which of the surviving ids appear as CapacityPlanEmployeeId on the position of
            // at least one active employee who is not a scheduling resource; the GroupBy returns
            // each such id once.
            var qe = _dbConnector.Db.From<EmployeePositionDTO>()
                .Join<Employee>((ep, e) => ep.Id == e.EmployeePosition)
                .Join<Employee, Resource>((e, r) => e.Id == r.Id && r.UserAccountType != schedulingResource && r.Active == true)
                .WBIn(x => x.CapacityPlanEmployeeId, actualGSR)
                .GroupBy(ep => ep.CapacityPlanEmployeeId)
                .Select(ep => ep.CapacityPlanEmployeeId);

            var extraGsr = (await _dbConnector.Db.WBSelectAsync<EmployeePositionDTO, int>(qe));

            // Keeps the resources that no active employee points at. For example, actual {10, 11,
            // 12} and extra {11} give {10, 12}. Except also drops duplicates and only runs when
            // the result is enumerated.
            return actualGSR.Except(extraGsr);
        }

        public async Task<IDictionary<int, int>> LoadCompanyForEmployees(IEnumerable<int> employeeIds)
        {
            if (employeeIds == null || !employeeIds.Any())
            {
                return new Dictionary<int, int>();
            }

            // Only Id and CompanyId are selected, so the other Employee properties come back
            // unset; the result maps employee id to company id.
            var q = _dbConnector.Db.From<Employee>()
                .WBIn(x => x.Id, employeeIds)
                .Select(x => new {x.Id, x.CompanyId});

            return (await _dbConnector.Db.WBSelectAsync<Employee>(q)).ToDictionary(x => x.Id, x => x.CompanyId);
        }


        /// <summary>
        /// Returns true when gap rows were inserted and false when every active scheduling resource
        /// already has capacity for each day in the forward window.
        /// </summary>
        public async Task<bool> PlanMissingCapacities()
        {
            var ustGsr = (int) UserAccountType.SchedulingResource;
            var capacityTable = OrmLiteExtensions.GetQuotedTableName<Capacity>();
            var capacityResourceIdColumn = OrmLiteExtensions.GetQuotedColumnName<Capacity>(x => x.ResourceId, true);
            var capacityDayDateColumn = OrmLiteExtensions.GetQuotedColumnName<Capacity>(x => x.DayDate, true);
            var resourceTable = OrmLiteExtensions.GetQuotedTableName<Resource>();
            var resourceIdColumn = OrmLiteExtensions.GetQuotedColumnName<Resource>(x => x.Id, true);
            var resourceAccountTypeColumn = OrmLiteExtensions.GetQuotedColumnName<Resource>(x => x.UserAccountType, true);
            var resourceActiveColumn = OrmLiteExtensions.GetQuotedColumnName<Resource>(x => x.Active, true);
            // Per active scheduling resource, the query adds a sentinel row on the day before
            // today and on the day after the window end, where the window is EmpCalcFowardDays or
            // 760 days when that value is null. LEAD then pairs each date with the next one, and
            // any pair that is not on consecutive days becomes a gap. For example, capacity on
            // days 0, 1, 2 and 5 yields the ranges 3 to 4 and 6 to N. A resource with no capacity
            // yields 0 to N. The final row has a NULL ToDate, so its comparison is not true and
            // the row is filtered out.
            var q = @$"
                SELECT x.ResId, DATEADD(day, 1, x.FromDate), DATEADD(day, -1, x.ToDate)
                FROM (
                    -- Select each date and the following date in the dataset
                    SELECT y.ResId, y.DayDate as FromDate, LEAD(y.DayDate, 1, NULL) OVER (PARTITION BY ResId ORDER BY DayDate) as ToDate
                    FROM (
                        -- Get all days from cap
                            SELECT {capacityResourceIdColumn} AS ResId, {capacityDayDateColumn} AS DayDate
                            FROM {capacityTable}
                            WHERE {capacityResourceIdColumn} IN (
                                SELECT {resourceIdColumn} 
                                FROM {resourceTable} 
                                WHERE {resourceAccountTypeColumn} = {ustGsr}
                                AND {resourceActiveColumn} = 1
                            ) AND {capacityDayDateColumn} BETWEEN
                                CAST(@Today AS DATE) AND
                                DATEADD(d, ISNULL(CAST(DBO.GETSYSVAL('EmpCalcFowardDays') AS INT), 760), CAST(@Today AS DATE))
                        UNION
                            -- Add fake first row if missing
                            SELECT {resourceIdColumn} AS ResId, DATEADD(day, -1, CAST(@Today AS DATE)) AS DayDate
                            FROM {resourceTable} 
                            WHERE {resourceAccountTypeColumn} = {ustGsr}
                            AND {resourceActiveColumn} = 1
                        UNION
                            -- Add fake last row if missing
                            SELECT {resourceIdColumn} AS ResId, DATEADD(day, 1 + ISNULL(CAST(DBO.GETSYSVAL('EmpCalcFowardDays') AS INT), 760), CAST(@Today AS DATE)) AS DayDate
                            FROM {resourceTable} 
                            WHERE {resourceAccountTypeColumn} = {ustGsr}
                            AND {resourceActiveColumn} = 1
                        ) y
                ) x
                -- Filter out those where the following date is the day after the current date (only output gaps)
                WHERE DATEADD(day, -1, ToDate) <> FromDate";

            // Only the date part is used, so repeated runs on the same day share the same window.
            var today = _dateTimeProvider.Now.Date;
            var res = await _dbConnector.Db.Exec(async cmd =>
            {
                cmd.CommandText = q;
                // Today is passed as a parameter, while the column names and the account type are
                // inlined into the SQL text.
                cmd.Parameters.Add(WBIds.CreateSqlParameter("Today", SqlDbType.DateTime2, today));
                return await cmd.ConvertToListAsync<(int, DateTime, DateTime)>();
            });

            var data = new List<CapacityPlanEmployee>();
            // Each tuple becomes one plan row that covers the inclusive gap range for that
            // resource.
            foreach (var (resourceId, fromDate, toDate) in res)
            {
                data.Add(new CapacityPlanEmployee()
                {
                    CapacityPlanEmployeeId = resourceId,
                    FromDate = fromDate,
                    ToDate = toDate
                });
            }

            if(!data.Any())
            {
                return false;
            }
            
            // Inserts all gap rows in a single bulk operation.
            await _dbConnector.Db.BulkInsertAsync(data);
                
            return true;
        }

        public async Task<IEnumerable<CapacityUsed>> GetAllCapacityUsedsByMultiValues(
            IEnumerable<WBMultiValues> multiValues, bool castAsDate = true)
        {
            // Matches rows whose ResourceId, ReferenceId and DayDate together equal one entry of
            // multiValues. The castAsDate flag is forwarded as the CastAsDate3 option, and only
            // five columns are loaded.
            var q = _dbConnector.Db.From<CapacityUsed>()
                .WBMultiIn(x => x.ResourceId, x => x.ReferenceId, x => x.DayDate, multiValues, new WBMultiOptions() { CastAsDate3 = castAsDate })
                .Select(x => new { x.Id, x.ReferenceId, x.DayDate, x.HoursUsed, x.ResourceId });

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        public async Task<CapacityUsed> GetCapacityUsedByMultiValues(int referenceId, int ResourceId, DateTime dayDate)
        {
            // The range runs from midnight to 23:59:59 of dayDate's day, so a booking stored at
            // any time of day matches. For example, 14:30 still searches the whole day.
            var q = _dbConnector.Db.From<CapacityUsed>()
                .Where(x => x.ResourceId == ResourceId && x.ReferenceId == referenceId && x.DayDate >= dayDate.Date &&
                            x.DayDate <= dayDate.Date.AddDays(1).AddSeconds(-1))
                .Select(x => new { x.Id, x.ReferenceId, x.DayDate, x.HoursUsed, x.ResourceId });

            return await _dbConnector.Db.SingleAsync(q);
        }

        public async Task<Dictionary<DateTime, decimal>> GetHoursBookedOnOtherTasks(int resourceId, int taskId, DateTime startDate, DateTime endDate)
        {
            // Bookings are linked to tasks through their task-resource row. Rows belonging to
            // taskId are excluded, and the upper bound is before midnight after endDate, so
            // endDate's whole day is included.
            var q = _dbConnector.Db.From<CapacityUsed>()
                .Join<CapacityUsed, TaskResDTO>((c, tr) => c.ReferenceId == tr.Id)
                .Where<CapacityUsed, TaskResDTO>((c, tr) => c.ResourceId == resourceId && tr.TaskId != taskId
                    && c.DayDate >= startDate.Date && c.DayDate < endDate.Date.AddDays(1))
                .Select(x => new { x.DayDate, x.HoursUsed });

            // Sums hours per calendar day. For example, 2 hours at 09:00 and 3 hours at 15:00 on
            // the same day give 5 for that date.
            return (await _dbConnector.Db.WBSelectAsync(q))
                .GroupBy(x => x.DayDate.Date)
                .ToDictionary(x => x.Key, x => x.Sum(y => y.HoursUsed));
        }

        public async Task<int?> GetTaskResourceId(int resourceId, int taskId)
        {
            var q = _dbConnector.Db.From<TaskResDTO>()
                .Where(x => x.ResId == resourceId && x.TaskId == taskId)
                .Select(x => x.Id);

            var ids = await _dbConnector.Db.WBSelectAsync<TaskResDTO, int>(q);
            // Returns the first matching task-resource id, or null when the resource is not
            // assigned to the task.
            return ids.Count > 0 ? ids[0] : null;
        }

        public async Task<List<CapacityUsed>> GetAllCapacityUsedsByIds(List<int> ids)
        {
            var q = _dbConnector.Db.From<CapacityUsed>()
                .WBIn(x => x.Id, ids);

            // Loads complete rows, unlike the projected lookups above.
            return await _dbConnector.Db.SelectAsync(q);
        }


        public async Task<int> InsertCapacityUseds(CapacityUsed cap, bool selectIdentity, bool disableTriggers)
        {       
            // The insert result is cast to int for the caller.
            return (int)
                await _dbConnector.Db.ParameterizeInsertAsync<CapacityUsed>(cap, true, true);
        }

        public async Task<IReadOnlyCollection<CapacityUsed>> DeleteCapacityUsed(int taskId, int? taskResId = null)
        {
            // Selects the bookings of every task-resource row on the task; when taskResId is
            // given, the filter narrows to that single assignment.
            var query_capused = _dbConnector.Db.From<CapacityUsed>()
                .Join<TaskResDTO>((cu, tr) => cu.ReferenceId == tr.Id)
                .Where<TaskResDTO>(x => x.TaskId == taskId);

            if (taskResId.HasValue)
            {
                query_capused = query_capused
                    .Where<TaskResDTO>(x => x.Id == taskResId);
            }

            // The rows are read before deletion because the same query identifies them, and
            // afterwards they could no longer be returned to the caller.
            var capUsedDeletedList = await _dbConnector.Db.SelectAsync(query_capused);

            // When nothing matches, the delete is skipped and an empty list is returned.
            if (capUsedDeletedList.Count > 0)
            {
                await _dbConnector.Db.ParameterizeDeleteAsync(query_capused, true);
            }

            return capUsedDeletedList;
        }

        /// <summary>
        /// Removes bookings dated before their task's start date or after its end date,
        /// comparing date parts only. The two sides run as separate deletes; both counts are
        /// discarded.
        /// </summary>
        public async Task CleanOutsideTaskBookings(List<int> taskIds)
        {
            // Cleanup - cap used outside of task dates
            var query_capTaskOutside = _dbConnector.Db.From<CapacityUsed>()
                .Join<TaskResDTO>((capUsed, taskRes) => capUsed.ReferenceId == taskRes.Id)
                .Join<TaskResDTO, WorkBook.Shared.ServiceModel.DTO.Task.Task>((taskRes, task) => taskRes.TaskId == task.Id)
                .Where<CapacityUsed, WorkBook.Shared.ServiceModel.DTO.Task.Task>((capUsed, task) => capUsed.DayDate < task.StartDate)
                .Where<TaskResDTO>(taskRes => taskIds.Contains(taskRes.TaskId));

            // Must run before the second delete only by convention; the two predicates select
            // disjoint rows, so either order removes the same set.
            var deleteCountBefore = await _dbConnector.Db.ParameterizeDeleteAsync(query_capTaskOutside);

            var query_capTaskOutsideAfter = _dbConnector.Db.From<CapacityUsed>()
                .Join<TaskResDTO>((capUsed, taskRes) => capUsed.ReferenceId == taskRes.Id)
                .Join<TaskResDTO, WorkBook.Shared.ServiceModel.DTO.Task.Task>((taskRes, task) => taskRes.TaskId == task.Id)
                .Where<CapacityUsed, WorkBook.Shared.ServiceModel.DTO.Task.Task>((capUsed, task) => capUsed.DayDate > task.EndDate.Date)
                .Where<TaskResDTO>(taskRes => taskIds.Contains(taskRes.TaskId));

            var deleteCountAfter = await _dbConnector.Db.ParameterizeDeleteAsync(query_capTaskOutsideAfter);
        }
    }
}
