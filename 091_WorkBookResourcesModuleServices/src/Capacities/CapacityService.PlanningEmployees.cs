using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Resources.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using TaskResDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO;

namespace WorkBook.Resources.Module.Services.Capacities
{
    /// <summary>
    /// Written for the build: the batch form that Post(CapacityEmployeeGenerateRequest) calls and the group scheduling
    /// resource lookup that Post(CapacityPlanUpdateSchedulingEmployeesInternalRequest) and the task services resolve, and
    /// the planning recalculation of a task's employees that the task moves send.
    /// </summary>
    public partial class CapacityService
    {
        /// <summary>
        /// Calculates the capacity of each resource over its period; the periods whose capacity changed (a day added or
        /// one that GetTwoCapacitiesEqual finds changed) mark the resources' group scheduling resources for planning.
        /// </summary>
        [RequiredRole("Agent")]
        public async Task<bool> Post(CapacityEmployeeGenerateRequest[] requests)
        {
            if (requests is null)
                throw new ArgumentNullException(nameof(requests));

            var changedPeriods = new List<(int resourceId, DateTime? startDate, DateTime? endDate)>();
            foreach (var request in requests)
            {
                var before = (await _capacityLogic.GetCapacity([request.ResourceId], request.FromDate, request.ToDate)).ToDictionary(x => x.DayDate.Date);
                await calculateCapacity([request.ResourceId], request.FromDate, request.ToDate);
                var after = (await _capacityLogic.GetCapacity([request.ResourceId], request.FromDate, request.ToDate)).ToList();

                if (after.Count != before.Count || after.Any(x => !before.TryGetValue(x.DayDate.Date, out var old) || !GetTwoCapacitiesEqual(old, x)))
                    changedPeriods.Add((request.ResourceId, request.FromDate, request.ToDate));
            }

            if (changedPeriods.Count == 0)
                return false;

            return await RunInProcessAsync(() => Post(new CapacityPlanUpdateSchedulingEmployeesInternalRequest { RelevantPeriods = changedPeriods }));
        }

        /// <summary>
        /// The group scheduling resource of each employee (the capacity plan employee of the employee's position); 0 where
        /// none is assigned, as the request's contract says.
        /// </summary>
        public async Task<Dictionary<int, int>> Get(CapacityPlanResponsibleInternalRequest request)
        {
            if (request?.EmployeeIds is null || request.EmployeeIds.Count == 0)
                return new Dictionary<int, int>();

            var responsible = (await new CapacityDbContext(_dbConnector).GetCapacityPlanEmployeeIds(request.EmployeeIds))
                .GroupBy(x => x.EmployeeId).ToDictionary(x => x.Key, x => x.First().CapacityPlanEmployeeId);

            return request.EmployeeIds.Distinct().ToDictionary(x => x, x => responsible.TryGetValue(x, out var id) ? id : 0);
        }

        /// <summary>
        /// The employees booked on the task (on every task when All) are marked for capacity planning over the task's
        /// period, as a capacity change marks them (Post(CapacityPlanUpdateSchedulingEmployeesInternalRequest)); false
        /// when no employee is booked.
        /// </summary>
        public async Task<bool> Get(RecalcCapacityPlanningByTaskRequest request)
        {
            var bookedQuery = Db.From<TaskResDTO>().Where(x => x.ResId != null).Select(x => new { x.TaskId, x.ResId });
            if (!request.All)
                bookedQuery.Where(x => x.TaskId == request.TaskId);

            var booked = await Db.SelectAsync(bookedQuery);
            if (booked.Count == 0)
                return false;

            var tasks = (await Db.SelectAsync(Db.From<TaskDTO>().WBIn(x => x.Id, booked.Select(x => x.TaskId).Distinct().ToList())
                .Select(x => new { x.Id, x.StartDate, x.EndDate }))).ToDictionary(x => x.Id);

            var periods = booked.Where(x => tasks.ContainsKey(x.TaskId))
                .Select(x => (x.ResId!.Value, (DateTime?)tasks[x.TaskId].StartDate, (DateTime?)tasks[x.TaskId].EndDate))
                .Distinct().ToList();
            if (periods.Count == 0)
                return false;

            return await RunInProcessAsync(() => Post(new CapacityPlanUpdateSchedulingEmployeesInternalRequest { RelevantPeriods = periods }));
        }
    }
}
