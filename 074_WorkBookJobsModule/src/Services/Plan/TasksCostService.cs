/*
 * Both handlers read the database directly and return an empty result for empty input without
 * querying. The cost handler builds one parameterized aggregate query and flattens its single row
 * into a semicolon-separated string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Task;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Jobs.Module.Services.Plan;

/// <summary>
/// Answers the two requests JobPlanService's plan total resolves for its resource and equipment split: a plan's task ids,
/// and the sale booked on those tasks' resources (TaskRes.Sale), split by the resource's type (employee or technical
/// resource) and, again, for the tasks that carry an activity.
/// </summary>
[Authenticate]
public class TasksCostService : WorkBookService
{
    public async Task<List<int>> Post(DtoMapsTaskIdsRequest request)
    {
        // Only the plan-to-task mapping is supported. Any other pair of types throws, with MapId
        // as the parameter name.
        if (request.Id != NEnhActiveTypes.PlanId || request.MapId != NEnhActiveTypes.TaskId)
        {
            throw new ArgumentException($"No map from {request.Id} to {request.MapId}.", nameof(request.MapId));
        }

        if (request.Ids == null || request.Ids.Count == 0)
        {
            return new List<int>();
        }

        return await Db.ColumnAsync<int>(Db.From<Task>().Where(x => Sql.In(x.PlanId, request.Ids)).Select(x => x.Id));
    }

    public async Task<string> Post(TasksCostRequest request)
    {
        if (request.TaskIds == null || request.TaskIds.Count == 0)
        {
            return string.Empty;
        }

        var values = new Dictionary<string, object> { { "Employee", (int)ResourceType.Employees }, { "Equipment", (int)ResourceType.TechnicalResources } };
        // Each id gets its own parameter: ids 7 and 9 give @TaskId0 and @TaskId1 with values 7 and
        // 9. The deferred Select runs once, in the ToList below. A second run would throw, because
        // Add would meet the same keys again.
        var taskIdParams = request.TaskIds.Select((id, i) => { values.Add("TaskId" + i, id); return "@TaskId" + i; });

        // SUM over CASE yields NULL, not 0, for a column with no matching rows.
        var sums = await Db.SqlListAsync<TasksCostRow>(@"SELECT
    SUM(CASE WHEN r.RessTypeID = @Employee THEN tr.Sale END) AS ResourcePrice,
    SUM(CASE WHEN r.RessTypeID = @Equipment THEN tr.Sale END) AS EquipmentPrice,
    SUM(CASE WHEN r.RessTypeID = @Employee AND t.AId IS NOT NULL THEN tr.Sale END) AS ActivityRessPrice,
    SUM(CASE WHEN r.RessTypeID = @Equipment AND t.AId IS NOT NULL THEN tr.Sale END) AS ActivityEquipmentPrice
FROM TaskRes tr
JOIN Ress r ON r.RessID = tr.ResId
JOIN Task t ON t.TaskId = tr.TaskId
WHERE tr.TaskId IN (" + string.Join(", ", taskIdParams.ToList()) + ")", values);

        var sum = sums.FirstOrDefault() ?? new TasksCostRow();

        // Nulls become 0, and the invariant culture keeps '.' as the decimal separator. The order
        // is resource, equipment, activity resource, activity equipment.
        return string.Join(";", new[] { sum.ResourcePrice, sum.EquipmentPrice, sum.ActivityRessPrice, sum.ActivityEquipmentPrice }
            .Select(x => (x ?? 0).ToString(CultureInfo.InvariantCulture)));
    }

    private class TasksCostRow
    {
        public decimal? ResourcePrice { get; set; }
        public decimal? EquipmentPrice { get; set; }
        public decimal? ActivityRessPrice { get; set; }
        public decimal? ActivityEquipmentPrice { get; set; }
    }
}
