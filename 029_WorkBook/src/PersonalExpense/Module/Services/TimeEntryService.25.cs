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
            // One UTC timestamp is stored, sent to the client and returned, so all three carry the
            // same start time.
            var startTime = DateTime.UtcNow;
            await Db.SqlScalarAsync<int>("EXEC TaskTimerStart @uId, @resourceId, @taskId, @startTime, @jobId", new
            {
                uId = UserSession.UserId,
                resourceId = UserSession.UserId,
                taskId = request.TaskId,
                startTime,
                jobId = request.JobId
            });

            // Open clients of this user are told the timer started so they can show it as running.
            SendToUser(UserSession.UserId, "TaskTimerNotification", new
            {
                uId = UserSession.UserId,
                resourceId = UserSession.UserId,
                taskId = request.TaskId,
                startTime,
                jobId = request.JobId,
                action = "Update"
            });

            // The task is marked in progress only when a task id is given and the current user is
            // a resource on that task.
            if (request.TaskId != null)
            {
                var task = await Db.SingleAsync<TaskResDTO>(x => x.TaskId == request.TaskId && x.ResId == UserSession.UserId);
                if (task != null)
                {
                    task.ProgressStatusId = GetSystemVariable<int>(SystemVariableEnum.TaskStatusInProgress);
                    await ResolveAsync(new TaskResourcePatchRequest { Patch = CreatePatchDictionary(task) });
                }
            }

            return startTime;
        }

        public async Task<TaskTimerStop> Post(TimerStopRequest request)
        {
            // Both the notification and the return value read the first row, so this relies on the
            // procedure returning at least one row.
            var results = await Db.SqlListAsync<TaskTimerStop>("EXEC TaskTimerStop @uId, @resourceId, @taskId, @stopTime, @jobId, @preventTimeInput", new
            {
                uId = UserSession.UserId,
                resourceId = UserSession.UserId,
                taskId = request.TaskId,
                stopTime = DateTime.UtcNow,
                jobId = request.JobId,
                preventTimeInput = request.PreventTimeInput
            });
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

        public async Task<Tariff> Put(TariffsPutRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                // A blank or whitespace name is stored under a placeholder name instead of being
                // rejected.
                request.Name = "<New>";
            }
            // Passing true makes the insert return the new identity, which is then used to read
            // the full tariff back.
            var id = (int) await Db.InsertAsync(new Tariff{Name = request.Name, Active = true},true); 
            return await Get(new TariffRequest { Id = id }); // we return so the client can update defaults
          
        }

        public async Task<List<TimeRegDTO>> Patch(TimeEntryChangeJobRequest[] requests)
        {
            List<TimeRegDTO> rs = new List<TimeRegDTO>();

            // A null or empty batch returns an empty list without touching the database.
            if (requests == null || requests.Length == 0) 
            {
                return rs;
            }

            // Each entry runs its own procedure call, so entries moved earlier stay moved if a
            // later one throws.
            foreach (var item in requests)
            {
                using (var cmd = Db.SqlProc("TimeRegChangeJob",
                    new
                    {
                        op = this.UserSession.UserId,
                        id = item.Id,
                        jobId = item.JobId,
                        taskId = item.TaskId
                    }))
                {
                    cmd.AddParam("SeqNo", direction: ParameterDirection.Output, dbType: DbType.Int32);
                    var newRecIdParameter = cmd.AddParam("NewRecId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                    await cmd.ExecuteNonQueryAsync();

                    // NewRecId comes back as DBNull when no new record is created, and that entry
                    // is then left out, so the result can hold fewer items than the requests.
                    if(newRecIdParameter.Value.GetType() != typeof(DBNull))
                    {
                        var raw = await Db.SingleAsync<TimeRegDTO>(q => q.Id == Convert.ToInt32(newRecIdParameter.Value));
                        rs.Add(raw);
                    }
                }
                
            }
            return rs;
        }
    }
}
