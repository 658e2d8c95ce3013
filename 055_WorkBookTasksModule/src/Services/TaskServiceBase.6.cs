/*
 * Recomputes a task's dates from its incoming links, and holds internal helpers for link cleanup
 * and deletion, job/plan/task query building and phase insertion. updateTask walks every link that
 * targets a task, works out a candidate start and end for each link through the workdays logic,
 * keeps the pair with the latest start, and patches the task only when that pair differs from its
 * current dates. Links whose source task no longer exists are removed through
 * TaskLinkInternalDeleteAsync. That method reads the link info before deleting, so it can still
 * refresh origins, move origin tasks and post 'TaskLinkUpdated' messages afterwards. Task queries
 * go through GetTaskSqlExpression, which joins Job to JobPlan to Task, and a phase insert runs in
 * a transaction that assigns the next phase number under an update lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.DTO.File; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.File; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;
using WorkBook.Tasks.Logic;
using WorkBook.Tasks.Logic.TaskLinkDeleteRequest;
using WorkBook.Tasks.Module.Services.TaskLinkDeleteRequest;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Tasks.Module.Services
{

    public abstract partial class TaskServiceBase : WorkBookService
    {
        #region Private method
        /// <summary>
        /// Returns the task as patched by PatchInternal when its dates change; otherwise it returns
        /// the same object it was given. It reads the input's Id, dates, WorkDays and
        /// AllowUseOffDay.
        /// </summary>
        private async Task<Shared.ServiceModel.DTO.Task.Task> updateTask(Shared.ServiceModel.DTO.Task.Task targetTask)
        {
            // Only links where this task is the target drive its dates; outgoing links are not
            // read here.
            var bindings = await Db.SelectAsync<TaskLink>(x => x.Target == targetTask.Id);

            var startDates = new List<DateTime>();
            var endDates = new List<DateTime>();
            var newStartDate = targetTask.StartDate;
            var newEndDate = targetTask.EndDate;
            var workdaysLogic = GetTaskWorkdaysLogic();
            foreach (var binding in bindings)
            {
                // Only Id and the two dates are loaded; a missing source row gives null.
                var sourceTask = await Db.SingleAsync(Db.From<Shared.ServiceModel.DTO.Task.Task>().Where(x => x.Id == binding.Source).Select(x=> new {x.Id, x.StartDate, x.EndDate}));                                
                if (sourceTask == null)
                {
                    // The dangling link is deleted without refreshing origins or moving tasks, and
                    // the loop skips it.
                    await TaskLinkInternalDeleteAsync(new TaskLinkInternalDeleteParam(binding.Id, binding.Source, binding.Target), skipRefreshingChildrenOrigin: true, moveTask: false);
                    continue;
                }

                // Link lag is stored in hours. Each case turns it into whole days with integer
                // division, which truncates toward zero, then shifts it by its own rule.
                var lag = 0;
                switch ((BindingType)binding.Type)
                {
                    case BindingType.FinishToStart:
                        // 48 hours gives 2, then 3; -48 gives -2, then -3; 0 to 23 hours gives 0,
                        // then 1. With no lag stored, the value stays 0.
                        if (binding.Lag != null)
                        {
                            lag = binding.Lag.Value / 24;
                            if (lag < 0) lag--;
                            else lag++;
                        }
                        if (lag < 0)
                        {
                            // The extra -1 undoes the decrement above, so -48 hours (lag -3)
                            // counts 2 work days back from the source end.
                            newStartDate = await  workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.EndDate, lag * -1 - 1, targetTask.AllowUseOffDay, isBackwards: true);
                        }
                        else
                        {
                            // Counting starts the day after the source ends, so a null lag uses
                            // count 0 from that day and 48 hours (lag 3) uses 3.
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.EndDate.AddDays(1), lag, targetTask.AllowUseOffDay, isBackwards: false);
                        }
                        // The end is counted from the new start by the task's own WorkDays, which
                        // keeps its length in work days; the other cases do the same.
                        newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newStartDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: false);
                        break;
                    case BindingType.StartToStart:
                        // Uses the same conversion as FinishToStart, but a negative value is used
                        // in full: -48 hours becomes -3 and counts 3 days back from the source
                        // start.
                        if (binding.Lag != null)
                        {
                            lag = binding.Lag.Value / 24;
                            if (lag < 0) lag--;
                            else lag++;
                        }
                        if (lag < 0)
                        {
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.StartDate, lag * -1, targetTask.AllowUseOffDay, isBackwards: true);
                        }
                        else
                        {
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.StartDate, lag, targetTask.AllowUseOffDay, isBackwards: false);
                        }
                        newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newStartDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: false);
                        break;
                    case BindingType.FinishToFinish:
                        // The value defaults to -1 when no lag is stored. Zero or negative day
                        // values are decremented and positive ones are not: 0 hours gives -1, -24
                        // gives -2 and 48 gives 2.
                        var defaultLag = -1;
                        if (binding.Lag != null)
                        {
                            defaultLag = binding.Lag.Value / 24;
                            if (defaultLag <= 0) defaultLag--;
                            
                        }
                        if (defaultLag < 0)
                        {
                            // The start is found by going WorkDays back from the source start
                            // shifted by that many calendar days, and the end is then counted
                            // forward from it.
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.StartDate.AddDays(defaultLag), targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: true);
                            newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newStartDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: false);
                        }
                        else
                        {
                            // For a positive value the end is fixed first, forward from the source
                            // start, and the start is counted back from it by WorkDays.
                            newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.StartDate, defaultLag, targetTask.AllowUseOffDay, isBackwards: false);
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newEndDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: true);
                        }
                        break;
                    case BindingType.StartToFinish:
                        lag = 0;
                        // Only positive day values are incremented: 48 hours gives 3, -48 gives
                        // -2, and a null lag or under 24 hours gives 0.
                        if (binding.Lag != null)
                        {
                            lag = binding.Lag.Value / 24;
                            if (lag >0) lag++;
                        }
                        if (lag < 0)
                        {
                            // A negative value moves the end back from the source end by its
                            // absolute size; the start is then counted back from the end.
                            newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.EndDate, lag * -1, targetTask.AllowUseOffDay, isBackwards: true);
                        }
                        else
                        {
                            newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.EndDate, lag, targetTask.AllowUseOffDay, isBackwards: false);
                        }
                        newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newEndDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: true);
                        break;
                }
                // A link type outside the four cases hits no branch, so the previous link's values
                // are added again, or the task's own dates for the first link.
                startDates.Add(newStartDate);
                endDates.Add(newEndDate);
            }
            // Max throws on an empty list, so with no incoming link whose source task still exists
            // the task keeps its dates. Links dropped at 57 add no entry.
            if (!startDates.Any()) return targetTask;
            newStartDate = startDates.Max();
            // The end is the one computed together with the latest start; on ties IndexOf takes
            // the first link. With starts on day 3 and day 5 and ends on day 6 and day 9, the
            // result is day 5 to day 9.
            newEndDate = endDates[startDates.IndexOf(newStartDate)];

            if (targetTask.StartDate != newStartDate || targetTask.EndDate != newEndDate)
            {
                targetTask.StartDate = newStartDate;
                targetTask.EndDate = newEndDate;

                // Only Id and the two dates are sent, formatted by GetServiceStackTime, so the
                // patch changes no other field.
                Dictionary<string, string> All = new Dictionary<string, string>
                {
                    { "Id", targetTask.Id.ToString() },
                    { "StartDate", GetServiceStackTime(newStartDate) },
                    { "EndDate",  GetServiceStackTime(newEndDate) },
                };
                // The 'as' cast gives null if PatchInternal returns something that is not a Task.
                return (await PatchInternal(All, true, null, false, null, false, false)) as Shared.ServiceModel.DTO.Task.Task;
            }

            return targetTask;
        }

        #endregion

        /// <summary>
        /// Runs only when at least one link has no Origin. Self-links are deleted before the full
        /// list is loaded, so they never reach setCorrectOrigin.
        /// </summary>
        internal async System.Threading.Tasks.Task cleanTaskLinkUp()
        {
            if (await Db.ExistsAsync(Db.From<TaskLink>().Where(x => x.Origin == null)))
            {
                await Db.DeleteAsync<TaskLink>(x => x.Source == x.Target);

                List<TaskLink> links = await Db.SelectAsync<TaskLink>();

                await setCorrectOrigin(links.ToList());
            }
        }

        /// <summary>
        /// With ignoreAccess the base is a plain Job query; otherwise it is the expression resolved
        /// for JobSqlExpressionRequest. Both are joined Job to JobPlan by JobId and JobPlan to Task
        /// by PlanId, so a task appears only through a plan of a job in the base query.
        /// </summary>
        internal async Task<SqlExpression<Job>> GetTaskSqlExpression(bool ignoreAccess = false)
        {
            SqlExpression<Job> rtn;
            if (ignoreAccess)
            {
                rtn = Db.From<Job>();
            }
            else
            {
                rtn = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            }
            rtn.Join<JobPlan>((x, y) => x.Id == y.JobId);
            rtn.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.PlanId);
            return rtn;
        }

        /// <summary>
        /// Uses the same join chain as GetTaskSqlExpression but ends at TaskPhaseDTO, and it always
        /// starts from the resolved job expression.
        /// </summary>
        internal async Task<SqlExpression<Job>> GetTaskPhaseSqlExpression()
        {
            var rtn = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            rtn.Join<JobPlan>((x, y) => x.Id == y.JobId);
            rtn.Join<JobPlan, TaskPhaseDTO>((x, y) => x.Id == y.PlanId);
            return rtn;
        }

        /// <summary>
        /// Returns the subset of the given ids that the resolved job query reaches. Ids without a
        /// matching job, plan and task row are dropped.
        /// </summary>
        internal async Task<List<int>> TaskListFilterAccess(List<int> taskIds)
        {
            var query = await GetTaskSqlExpression();
            query.WBIn<Job, Shared.ServiceModel.DTO.Task.Task>(t => t.Id, taskIds);
            query.Select<Shared.ServiceModel.DTO.Task.Task>(x => x.Id);

            return (await Db.WBSelectAsync<Job, int>(query)).ToList();
        }
        internal async Task<bool> TaskLinkInternalDeleteAsync(TaskLinkInternalDeleteParam @params, bool skipRefreshingChildrenOrigin=false, bool moveTask=true)
        {
            // Wraps the single link in a list, with the same flags and result as the list
            // overload.
            return await TaskLinkInternalDeleteAsync(new List<TaskLinkInternalDeleteParam>() { @params }, skipRefreshingChildrenOrigin, moveTask);
        }
        /// <summary>
        /// Returns false when none of the ids has delete info; in that case nothing is deleted and
        /// no message is sent. Otherwise it returns true.
        /// </summary>
        internal async Task<bool> TaskLinkInternalDeleteAsync(List<TaskLinkInternalDeleteParam> paramsList, bool skipRefreshingChildrenOrigin = false, bool moveTask=true)
        {
            ReuseConnection();

            var taskLinkIdList = paramsList.Select(x => x.Id).ToList();
            // Info is read first because the later steps need each link's source, target and
            // origin after the rows are gone.
            var taskLinkDeleteInfoList = await _taskLinkDeleteRepository.GetTaskLinkDeleteInfoAsync(taskLinkIdList);
            if (!taskLinkDeleteInfoList.Any())
            {
                return false;
            }

            await _taskLinkDeleteRepository.DeleteTaskLinkListAsync(taskLinkIdList);

            if (!skipRefreshingChildrenOrigin)
            {
                // Each former target task is passed as both source and new origin. updateTask
                // turns this step and the move below off.
                var paramForRefreshTaskLinkOrigin = taskLinkDeleteInfoList
                .Select(t => new RefreshTaskLinkOriginParams(sourceTaskId: t.TargetTaskId, newOriginTaskId: t.TargetTaskId))
                .ToList();
                await _taskLinkOriginRefresher.RefreshTaskLinkOriginAsync(paramForRefreshTaskLinkOrigin);

                var taskIdListToCheckIfItHasIncomingLink = taskLinkDeleteInfoList.Select(t => t.TargetTaskId).ToList();
                await _taskLinkDeleteRepository.SetTaskAsNotDependedAsync(taskIdListToCheckIfItHasIncomingLink);
            }
            foreach (var taskLinkDeleteInfo in taskLinkDeleteInfoList)
            {
                // The origin task is moved only when moveTask is set, an origin is recorded and it
                // differs from the link's source. Every deleted link still gets a delete message.
                if(moveTask && taskLinkDeleteInfo.OriginTaskId != null && taskLinkDeleteInfo.SourceTaskId!=taskLinkDeleteInfo.OriginTaskId)
                   await MoveTask(taskLinkDeleteInfo.OriginTaskId.Value);
                SendToChannel("TaskLinkUpdated", new { Id = taskLinkDeleteInfo.Id, Status = "Delete" });
            }

            return true;
        }

        internal async Task<TaskPhaseDTO> insertPhaseInteral(TaskPhaseDTO request, bool calendarSyncChangeAllowed = false)
        {
            // PlanId 0 is rejected before any lookup, and an empty name is replaced by the NoName
            // message text.
            if (request.PlanId == 0)
                throw new ArgumentNullException("PlanId", "PlanId is required!");

            if (string.IsNullOrEmpty(request.Name))
            {
                request.Name = GetMessage(MessageEnum.NoName);
            }

            var plan = await ResolveAsync<JobPlan>(new PlanRequest { Id = request.PlanId });

            if (plan == null)
                throw MessageException(MessageEnum.CalendarJobCanNotBeFound);

            // A plan whose job matches the AppointmentFinanceJob system variable is refused unless
            // calendarSyncChangeAllowed is set.
            if (!calendarSyncChangeAllowed && plan.JobId == GetSystemVariable<int>(SystemVariableEnum.AppointmentFinanceJob))
            {
                throw MessageException(MessageEnum.CalendarJobCannotBeChanged);
            }

            if (request.ColorId == 0)
                request.ColorId = 1;

            TaskPhaseDTO rtn = null;

            await CreateTransactionAsync(async () =>
            {
                SqlExpression<Shared.ServiceModel.DTO.Task.TaskPhaseDTO> q = Db.From<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>().Where(x => x.PlanId == request.PlanId);

                // An explicit number must be free within the plan, and the message's ¤T1¤ token is
                // replaced by that number. PhsNo 0 means the number is assigned in SQL below.
                if (request.PhsNo != 0)
                {
                    q.Where(x => x.PhsNo == request.PhsNo);
                    if (await Db.ExistsAsync(q))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.PhaseNumberAlreadyExist).Replace("¤T1¤", request.PhsNo.ToString()), MessageEnum.PhaseNumberAlreadyExist);
                }

                var id = 0;
                // Placeholders are swapped for the mapped table and column names. With no number
                // given, the subquery takes the plan's highest number plus one, or 1 when the plan
                // has none. UPDLOCK holds the read rows until the transaction ends, and
                // SCOPE_IDENTITY returns the new row id.
                var query = ("INSERT INTO _TaskPhs (_PlanId,_PhsColorId,_PhsName,_PhsDescription, _PhsNo) VALUES (@PlanIdValue, @PhsColorIdValue, @PhsNameValue, @PhsDescriptionValue, " +
     (request.PhsNo == 0 ? "(select ISNull(MAX(_PhsNo) + 1, 1) from _TaskPhs with (UPDLOCK) where _PlanId = @PlanIdValue)" : "@PhsNoValue") +
    ") select SCOPE_IDENTITY()")
        .Replace("_TaskPhs", q.Table<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>())
        .Replace("_PlanId", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.PlanId, true))
        .Replace("_PhsColorId", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.ColorId, true))
        .Replace("_PhsName", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.Name, true))
        .Replace("_PhsDescription", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.Description, true))
        .Replace("_PhsNo", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.PhsNo, true));

                await Db.Exec(async cmd=> {
                    cmd.Parameters.Add(CreateSqlParameter("PlanIdValue", SqlDbType.Int, request.PlanId));
                    cmd.Parameters.Add(CreateSqlParameter("PhsColorIdValue", SqlDbType.Int, request.ColorId));
                    cmd.Parameters.Add(CreateSqlParameter("PhsNameValue", SqlDbType.NVarChar, request.Name));
                    // An empty description is stored as NULL.
                    cmd.Parameters.Add(CreateSqlParameter("PhsDescriptionValue", SqlDbType.NVarChar, !string.IsNullOrEmpty(request.Description) ? request.Description : DBNull.Value));
                    // PhsNoValue is always added but is only referenced when a number was given.
                    cmd.Parameters.Add(CreateSqlParameter("PhsNoValue", SqlDbType.Int, request.PhsNo));
                    cmd.CommandText = query;
                    id = (int)await cmd.ExecLongScalarAsync();
                });

                // The row is read again inside the same transaction, so the returned phase carries
                // the stored values, including an assigned number.
                rtn = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(id);
            });
            
            // The channel message is sent only after the transaction block has finished.
            SendToChannel("PhaseUpdated", new { Id = rtn.Id, PlanId = request.PlanId, Status = "Insert" });
            return rtn;
        }
    }
}
