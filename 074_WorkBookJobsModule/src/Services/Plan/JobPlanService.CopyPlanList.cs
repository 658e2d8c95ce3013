using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job.Plan;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Task;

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

    /// <summary>
    /// Written (no file holds the handler; JobPlanLogic.Copy sends it, in process or as background work, once the tasks are
    /// copied and the task resources' TaskIds point at the copies): each task resource is added to its copied task through the
    /// task module's resource add, with its hours when CopyResourceHours is asked; the task briefings are duplicated from
    /// each source task to its copy as the phase duplicate does; then the notifications the copy leaves to this step (the
    /// user's JobPlanTasksUpdated and, for a plan the copy activated, JobPlanUpdated and the job's key figures).
    /// </summary>
    public async Task<bool> Post(JobPlanCopyPlanListCreateBackgroundInternalRequest request)
    {
        foreach (var taskRes in request.TaskReses ?? new List<TaskResDTO>())
        {
            await ResolveAsync(new TaskResourceInsertRequest
            {
                Id = taskRes.TaskId,
                ResourceId = taskRes.ResId,
                Hours = request.CopyResourceHours ? taskRes.Hours : null,
                Comment = taskRes.Comment,
            }, "PUT");
        }

        foreach (var (sourceTaskId, copiedTaskId) in request.DuplicateDocumentRequestList ?? new List<KeyValuePair<int, int>>())
        {
            await ResolveAsync(new DuplicateDocumentRequest
            {
                RefId = sourceTaskId,
                RefType = RichTextStorageReferenceTypes.TaskBriefing,
                DestinationRefId = copiedTaskId,
                DestinationRefType = RichTextStorageReferenceTypes.TaskBriefing,
                ErrorIfNotFound = false,
                Overwrite = false
            });
        }

        SendToUser(UserSession.UserId, "JobPlanTasksUpdated", new { JobPlanId = request.ToPlan.Id, Type = "Update" });
        if (request.PlanActivated)
        {
            SendToChannel("JobPlanUpdated", new { JobPlanId = request.ToPlan.Id, Type = "Update" });
            await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = request.ToJob.Id }, "POST");
        }

        return true;
    }
}
