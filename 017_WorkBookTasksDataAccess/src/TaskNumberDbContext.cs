/*
 * Finds the highest task number per given plan, counting only tasks that are not summary tasks.
 */
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Tasks.DataAccess;

public class TaskNumberDbContext(IDbConnector dbConnector) : ITaskNumberDbContext
{
    public async Task<List<(int planId, int highestTaskNumber)>> GetHighestTaskNumbersByPlanIds(List<int> planIds)
    {
        // Matching tasks are loaded in full and then grouped in memory rather than aggregated in
        // SQL. For example, plan 5 with numbers 3, 7 and null gives (5, 7), and a plan with no
        // numbered tasks is absent from the list.
        var tasks = await dbConnector.Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>()
                                     .WBWhere(x => x.TaskType != (int)TaskType.SummaryTask, (x, v) => x.TaskType != v)
                                     .WBIn(x => x.PlanId, planIds, WBMultiOption.AND)
                                     .WBSelectAsync();
        // This yields one pair per plan, holding the highest TaskNumber among its non-summary tasks.
        // Rows without a TaskNumber are skipped.
        var taskWithHighestTaskNumber = tasks.Where(t => t.TaskNumber.HasValue)
                                             .GroupBy(t => t.PlanId)
                                             .Select(g => (g.Key, g.Max(t => t.TaskNumber!.Value)))
                                             .ToList();
        return taskWithHighestTaskNumber;
    }
}
