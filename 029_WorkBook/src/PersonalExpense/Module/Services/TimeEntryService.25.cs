/*
 * Starts and stops the current user's task timer through the TaskTimerStart and TaskTimerStop
 * stored procedures, then pushes a TaskTimerNotification to that same user. Both handlers pass the
 * session user as both the user and the resource. Starting also sets the user's own assignment on
 * the task to the in-progress status through a task-resource patch request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService: WorkBookService
    {
        public async Task<DateTime> Post(TimerStartRequest request)
        {
            // Read once so that the stored procedure, the notification and the return value all
            // carry the same instant.
            var startTime = DateTime.UtcNow;
            await Db.SqlScalarAsync<int>("EXEC TaskTimerStart @uId, @resourceId, @taskId, @startTime, @jobId", new
            {
                uId = UserSession.UserId,
                resourceId = UserSession.UserId,
                taskId = request.TaskId,
                startTime,
                jobId = request.JobId
            });

            SendToUser(UserSession.UserId, "TaskTimerNotification", new
            {
                uId = UserSession.UserId,
                resourceId = UserSession.UserId,
                taskId = request.TaskId,
                startTime,
                jobId = request.JobId,
                action = "Update"
            });

            // Only a timer tied to a task changes a task status, so a job-only timer skips this;
            // if the user has no resource row for the task, nothing is patched.
            if (request.TaskId != null)
            {
                var task = await Db.SingleAsync<TaskResDTO>(x => x.TaskId == request.TaskId && x.ResId == UserSession.UserId);
                if (task != null)
                {
                    task.ProgressStatusId = GetSystemVariable<int>(SystemVariableEnum.TaskStatusInProgress);
                    // Sends the whole loaded row as a patch to the task-resource patch handler
                    // rather than writing it here.
                    await ResolveAsync(new TaskResourcePatchRequest { Patch = CreatePatchDictionary(task) });
                }
            }

            return startTime;
        }

        public async Task<TaskTimerStop> Post(TimerStopRequest request)
        {
            var results = await Db.SqlListAsync<TaskTimerStop>("EXEC TaskTimerStop @uId, @resourceId, @taskId, @stopTime, @jobId, @preventTimeInput", new
            {
                uId = UserSession.UserId,
                resourceId = UserSession.UserId,
                taskId = request.TaskId,
                stopTime = DateTime.UtcNow,
                jobId = request.JobId,
                preventTimeInput = request.PreventTimeInput
            });
            // This stopTime is a second clock read, so it can differ slightly from the one passed
            // to the procedure; the notification's id comes from the first returned row.
            SendToUser(UserSession.UserId, "TaskTimerNotification", new
            {
                id = results[0].Id,
                uId = UserSession.UserId,
                resourceId = UserSession.UserId,
                taskId = request.TaskId,
                jobId = request.JobId,
                stopTime = DateTime.UtcNow,
                action = "Delete"
            });

            return results[0];
        }
    }
}
