/*
 * Loads job plans for virtualization requests and fits each plan's zoom level to the date span of
 * its tasks. Requests become multi-value lookups, the plan ids go out in one gateway task request,
 * and the tasks are grouped by plan before UpdatePlanDates sets each zoom level.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Jobs.Module.Services.Plan;

[Authenticate]
public partial class JobPlanVirtualizationService : WorkBookService
{
    /// <summary>
    /// Wraps the single request in an array so both overloads share one path.
    /// </summary>
    public async Task<List<JobPlanVirtualization>> Get(JobPlansVirtualizationRequest request)
    {
        var response = await Get(new[] { request });
        return response;
    }

    public async Task<List<JobPlanVirtualization>> Get(JobPlansVirtualizationRequest[] requests)
    {
        // Get Job Plans
        var jobPlans = await Get(requests.Select(x => new WBMultiValues
        {
            Id1 = x.Id,
            Bool2 = x.Active,

        }).ToList());

        if (jobPlans != null)
        {
            // Get Job Tasks Current Level
            var jobTasks = await Gateway.SendAsync(new TasksRequest
            {
                Ids = jobPlans.Select(y => y.PlanId).ToList()
            });

            var grouped = jobTasks.GroupBy(x => x.PlanId).ToDictionary(x => x.Key, x => x);

            foreach (var selectedPlan in jobPlans)
            {
                if (!grouped.TryGetValue(selectedPlan.PlanId, out var tasks))
                {
                    // Plans with no tasks keep their current zoom level.
                    continue;
                }

                // Start and end may come from different tasks: the earliest start and the latest
                // end.
                var firstTask = tasks.OrderBy(y => y.StartDate).First();
                var lastTask = tasks.OrderByDescending(y => y.EndDate).First();

                var updatedZoomLevel = UpdatePlanDates(selectedPlan.ZoomLevel, firstTask.StartDate, lastTask.EndDate);
                selectedPlan.ZoomLevel = updatedZoomLevel;
            }
        }

        // Stays null when the plan lookup returned null.
        return jobPlans;
    }
}
