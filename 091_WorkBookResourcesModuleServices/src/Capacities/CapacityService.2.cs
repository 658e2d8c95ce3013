using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Resources.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;

namespace WorkBook.Resources.Module.Services.Capacities
{
    /// <summary>
    /// Written for the build: the batch form that Post(CapacityEmployeeGenerateRequest) calls and the group scheduling
    /// resource lookup that Post(CapacityPlanUpdateSchedulingEmployeesInternalRequest) and the task services resolve.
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
    }
}
