using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Logic;
using WorkBook.Shared.ServiceModel.Requests.Job.Plan;

namespace WorkBook.Jobs.Module.Services.Plan;

/// <summary>
/// Written (no file holds the handler of JobPlanCopyPlanListCreateRequest, which this class's plan copy sends): the chosen
/// tasks (or with ForceAllTasks all) of FromPlanId are copied into ToPlanId by 070's JobPlanLogic.Copy, with the request's
/// options. NewDateType 1 keeps the tasks' dates (the caller's "same as original plan"), 2 moves them to NewStartDate (its
/// "Date"), 3 to NewStartDate as deadline: the members of TaskDateChangeMethod in their order.
/// </summary>
public partial class JobPlanService
{
    public async Task<bool> Post(JobPlanCopyPlanListCreateRequest request)
    {
        var taskDateChangeMethod = request.NewDateType switch
        {
            2 => TaskDateChangeMethod.AdjustToStartDate,
            3 => TaskDateChangeMethod.AdjustToDeadline,
            _ => TaskDateChangeMethod.DoNotChange,
        };

        await _jobPlanLogic.Copy(request.FromPlanId, request.ToPlanId, request.TaskIds?.ToArray(), request.ForceAllTasks ?? false,
            request.CopyTaskResource, request.CopyResourceHours, copyTaskBriefing: request.CopyTaskBriefing ?? false,
            enableSchedule: request.EnableSchedule ?? false, taskDateChangeMethod: taskDateChangeMethod, newTaskDate: request.NewStartDate);

        return true;
    }
}
