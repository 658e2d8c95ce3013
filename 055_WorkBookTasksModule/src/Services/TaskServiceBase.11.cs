using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.Task.Activity; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Task.Link; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Task.Status; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Task.Virtual; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Task; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Conditions; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Query; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry; (namespace held by no part)
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services
{
    /// <summary>
    /// Base class for all task related services
    /// </summary>
    public abstract partial class TaskServiceBase : WorkBookService
    {
        /// <summary>
        /// Removes a task resource
        /// </summary>
        /// <param name="taskRes">Task resource to remove</param>
        /// <param name="allowExternalEdit">Allows deletion of task resources added by external resources if true</param>
        protected async Task<bool> RemoveTaskResource(TaskResDTO taskRes, bool allowExternalEdit = false)
        {
            // A null assignment returns false without touching the database.
            if (taskRes == null)
            {
                return false;
            }

            // The task may not be found. The checks below that need it are skipped in that case.
            var task = await Db.SingleAsync<Task>(x => x.Id == taskRes.TaskId);

            // An assignment without a resource id skips the external-creator check, the time-entry
            // check and reassignment, and is deleted straight away.
            if (taskRes.ResId.HasValue)
            {
                // The resource that created an external task can only be removed when external edits are allowed
                if (task != null && allowExternalEdit == false && task.FromExternal == true && task.CreateEmployeeId == taskRes.ResId)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.COULD_NOT_REMOVE_TASK_EXTERNAL_RESOURCE), MessageEnum.COULD_NOT_REMOVE_TASK_EXTERNAL_RESOURCE);
                }

                var timeEntriesQuery = Db.From<TimeRegDTO>();
                // Entries with null or zero hours do not block removal. Any other logged hours by
                // this resource on this task do.
                timeEntriesQuery.Where(x => x.ResourceId == taskRes.ResId && x.TaskId == taskRes.TaskId && x.Hours != null && x.Hours != 0);

                var hasTimeEntries = await ServiceStackHacks.ExistsAsync(Db, timeEntriesQuery);

                if (hasTimeEntries)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.COULD_NOT_REMOVE_RESOURCE_WITH_TIME_ENTRIES), MessageEnum.COULD_NOT_REMOVE_RESOURCE_WITH_TIME_ENTRIES);
                }

                // Update assigned resources first
                if (task != null && task.AssignedResourceId == taskRes.ResId)
                {
                    // The task's assigned resource is moved off this resource before the
                    // assignment row is deleted. A null new id is patched as a null value.
                    var newAssignedId = await GetNewAssignedId(task, taskRes);

                    var dict = new Dictionary<string, string>
                    {
                        { "Id", task.Id.ToString() },
                        { "AssignedResourceId", newAssignedId?.ToString() },
                    };

                    await PatchInternal(dict);
                }
            }

            var deleteQuery = Db.From<TaskResDTO>();
            deleteQuery.Where(x => x.Id == taskRes.Id);

            await DeleteExtensions.ParameterizeDeleteAsync(Db, deleteQuery, true);

            // Only open assignments with positive hours take part in planning. Done ones,
            // zero-hour ones and ones without a resource skip the recalculation.
            if (task != null && taskRes.ResId.HasValue && taskRes.Hours > 0 && taskRes.Done == false)
            {
                int? recalcPlanningResources = null;

                await RunInProcessAsync(() => { recalcPlanningResources = task.PlanningFromTask; return System.Threading.Tasks.Task.CompletedTask; });
                // Planning is recalculated over whole days, from the task's start date to its end
                // date.
                await RecalcPlanningResource(recalcPlanningResources, task.StartDate.Date, task.EndDate.Date);
            }

            // The listener payload fills both ResId and CreateResourceId with the removed
            // resource, and PlanId falls back to 0 when the task was not found.
            SendToChannel(
                "TaskResourceUpdated",
                new
                {
                    Id = taskRes.Id,
                    ResId = taskRes.ResId,
                    CreateResourceId = taskRes.ResId,
                    TaskId = taskRes.TaskId,
                    PlanId = task?.PlanId ?? 0,
                    Method = "Delete",
                }
            );
            // Key figures are requested only after the delete, so they reflect the removed
            // assignment.
            await ResolveAsync(new JobKeyFiguresNotificationRequest { TaskId = taskRes.TaskId });

            return true;
        }
    }
}
