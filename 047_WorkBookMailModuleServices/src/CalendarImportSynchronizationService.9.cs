/*
 * Finds tasks of external origin where a user still has unbooked hours, and unlinks or removes
 * them one at a time. get_tasks selects the candidate tasks. del_task_tel takes those tasks, a
 * parallel list of external links and a list of task-resource rows, and deletes each link. It then
 * either marks the assignment done (when time was registered) or drops it and, once no assignments
 * remain, clears the external flag and force-deletes the task unless a conversation references it.
 * Changes go through internal PATCH and DELETE requests with AllowEditExternal set.
 */
using ServiceStack;
using System;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using ErrHandling = WorkBook.Shared.ServiceModel.Validation.ErrHandling; (namespace held by no part)
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Mail.Module.Services.ExtensionMethods.OutlookCalendar; (namespace held by no part)
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Mail.Module.Services
{
    [Authenticate]
    partial class CalendarImportSynchronizationService : WorkBookService
    {
        private async Task<List<Task>> get_tasks(int userId)
        {
            // The condition tr.Id != null turns the left join into an inner one. Only tasks with
            // an assignment row for userId, unbooked hours above zero and the external flag are
            // returned, sorted by Id.
            var q = Db.From<Task>().LeftJoin<Task, TaskResRaw>((t, tr) => t.Id == tr.TaskId && tr.ResourceId == userId).Where<Task, TaskResRaw>((t, tr) => tr.Id != null && tr.HoursNotBooked > 0 && t.FromExternal == true).OrderBy(x => x.Id);
            var delete_task = await Db.SelectAsync(q);
            return delete_task;
        }

        /// <summary>
        /// delete_tel is read by the same index as delete_task, so it needs at least as many
        /// entries; a null entry means the task has no link. Returns the number of tasks processed,
        /// not the number deleted.
        /// </summary>
        public async Task<int> del_task_tel(List<Task> delete_task, List<TaskExternalLink> delete_tel, List<TaskResRaw> taskResources)
        {
            for (int i = 0; i < delete_task.Count; i++)
            {
                var taskId = delete_task[i].Id;
                if (delete_tel[i] != null) //if exists TaskExternalLink
                {
                    await Db.DeleteByIdAsync<TaskExternalLink>(delete_tel[i].Id);
                }

                bool should_we_exit = false;
                // The search compares by TaskId only, so taskResources should be ordered by TaskId
                // for matches to be found. A null result skips the assignment handling.
                var taskRes = binarySearch(new TaskResRaw { TaskId = taskId }, taskResources, (x, y) => x.TaskId.CompareTo(y.TaskId));
                if (taskRes != null)
                {
                    var tr = Db.From<TimeRegDTO>().Where(x => x.ResourceId == taskRes.ResourceId && x.TaskId == taskId && x.Hours != null && x.Hours != 0);
                    // Registered non-zero time keeps the task: the assignment is only marked Done,
                    // and all later cleanup for this task is skipped.
                    if (await Db.ExistsAsync(tr))
                    {
                        var taskParams = new Dictionary<string, string>();
                        taskParams["Id"] = taskRes.Id.ToString();
                        taskParams["Done"] = true.ToString();
                        await ResolveAsync<TaskResDTO>(new TaskResourcePatchInternalRequest { Patch = taskParams, AllowEditExternal = true }, "PATCH");
                        should_we_exit = true;
                    }
                    else
                    {
                        // Clears the task's responsible resource when it is this resource, so the
                        // task no longer names it once its assignment is deleted.
                        if (delete_task[i].TaskResponsibleResouceId != null && delete_task[i].TaskResponsibleResouceId == taskRes.ResourceId)
                        {
                            var taskParams = new Dictionary<string, string>();
                            taskParams["Id"] = taskId.ToString();
                            taskParams["TaskResponsibleResouceId"] = null;
                            await ResolveAsync<Task>(new TaskPatchInternalRequest { Patch = taskParams, AllowEditExternal = true }, "PATCH");
                        }

                        await ResolveAsync<bool>(new TaskResourceDeleteByIdInternalRequest { Id = taskRes.Id, AllowEditExternal = true }, "DELETE");
                    }
                }

                if (!should_we_exit)
                {
                    // Assignments of other resources keep the task alive.
                    if (await Db.ExistsAsync<TaskResRaw>(x => x.TaskId == taskId))
                    {
                        should_we_exit = true;
                    }
                }
                if (!should_we_exit)
                {
                    // Reached only when no assignment rows remain for the task.
                    await this.removeTaskReferences(taskId);
                    var taskParams = new Dictionary<string, string>();
                    taskParams["Id"] = taskId.ToString();
                    taskParams["FromExternal"] = false.ToString();
                    await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskPatchInternalRequest { Patch = taskParams, AllowEditExternal = true }, "PATCH");
                    // The task is force-deleted only if it still exists after the patch and no
                    // conversation with ReferenceType 1 points at it; otherwise it stays as a
                    // non-external task.
                    if (await Db.ExistsAsync<Task>(x => x.Id == taskId))
                    {
                        if (!await Db.ExistsAsync<ConversationDTO>(x => x.ReferenceType == 1 && x.ReferenceId == (int)taskId))
                        {
                            await ResolveAsync<bool>(new TaskDeleteForceRequest { Id = taskId }, "DELETE");
                        }
                    }
                }
                // Pauses 200 ms after each task, so a list of 10 tasks takes at least 2 seconds.
                await System.Threading.Tasks.Task.Delay(200);
            }
            return delete_task.Count;
        }
    }
}
