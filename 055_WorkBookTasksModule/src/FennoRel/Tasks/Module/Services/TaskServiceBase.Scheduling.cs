/*
 * Reacts to schedule changes around tasks. When a task's dates change, it decides for each task
 * resource whether booking approval must be reset, by comparing recorded capacity usage outside
 * the old and new date windows. It also narrows a job query to jobs whose task resources have
 * recorded hours for one resource in a date window. It wraps task link creation and deletion with
 * automatic rescheduling: creation reschedules only on request, while deletion always runs push-in
 * rescheduling on both ends of the removed link.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel.DTO.Task;
using FennoRel.Shared.ServiceModel.DTO.Job;
using FennoRel.Shared.ServiceModel.DTO.Resources;
using FennoRel.Shared.ServiceModel.DTO.Resources.Capacities;
using FennoRel.Shared.ServiceModel.Requests.Task;
using FennoRel.Shared.DataAccess.Utility;
using Utility = FennoRel.Shared.Constants.Utility;
using Task = System.Threading.Tasks.Task;

namespace FennoRel.Tasks.Module.Services
{
    public abstract partial class TaskServiceBase
    {
        /// <summary>
        /// Handles task date changes and resets booking approval for impacted task resources.
        /// </summary>
        private async Task HandleTaskDateChange(int taskId, DateTime currentStartDate, DateTime currentEndDate, DateTime originalStartDate, DateTime originalEndDate, bool taskMoved)
        {
            // Only calendar dates are compared, so moving a start or end within the same day
            // counts as no change.
            var currentStart = currentStartDate.Date;
            var currentEnd = currentEndDate.Date;
            var origStart = originalStartDate.Date;
            var origEnd = originalEndDate.Date;

            // Determine the scenario
            var contracted = currentStart > origStart;
            var extended = currentStart < origStart;
            var shortened = currentEnd < origEnd;
            var prolonged = currentEnd > origEnd;

            // Only Id and DropCapacityCalc are fetched, and a task with no resources ends here
            // before any capacity query runs.
            var taskResources = await Db.SelectAsync(Db.From<TaskResDTO>().Where(tr => tr.TaskId == taskId).Select(tr => new { tr.Id, tr.DropCapacityCalc }));

            if (!taskResources.Any())
                return;

            var taskResourceIds = taskResources.Select( tr => tr.Id).ToList();

            // Query each time range separately to preserve parameterized queries

            // New date range query
            
            var newStartParam = new SqlParameter("@NewStartDate", SqlDbType.Date) { Value = currentStart };
            var newEndParam = new SqlParameter("@NewEndDate", SqlDbType.Date) { Value = currentEnd };

            // Collects the task resources (matched through ReferenceId) that have positive hours
            // on any day outside the new range; the second query below does the same for the
            // original range.
            var newRangeUsedQuery = Db.From<CapacityUsed>().Where(x => taskResourceIds.Contains(x.ReferenceId) && x.HoursUsed > 0);
            // The date bounds go in as typed SqlParameters rather than being written into the SQL
            // text, and the column is cast to DATE so time parts don't affect the comparison.
            newRangeUsedQuery.UnsafeWhere($"(CAST({newRangeUsedQuery.Column<CapacityUsed>(x => x.DayDate, true)} AS DATE) < @NewStartDate OR CAST({newRangeUsedQuery.Column<CapacityUsed>(x => x.DayDate, true)} AS DATE) > @NewEndDate)");
            newRangeUsedQuery.Params.Add(newStartParam);
            newRangeUsedQuery.Params.Add(newEndParam);
            newRangeUsedQuery.SelectDistinct(x => x.ReferenceId);
            var newRangeUsedIds = new HashSet<int>(await Db.ColumnAsync<int>(newRangeUsedQuery));

            // Original date range query

            var origStartParam = new SqlParameter("@OrigStartDate", SqlDbType.Date) { Value = origStart };
            var origEndParam = new SqlParameter("@OrigEndDate", SqlDbType.Date) { Value = origEnd };

            var origRangeUsedQuery = Db.From<CapacityUsed>().Where(x => taskResourceIds.Contains(x.ReferenceId) && x.HoursUsed > 0);
            origRangeUsedQuery.UnsafeWhere($"(CAST({origRangeUsedQuery.Column<CapacityUsed>(x => x.DayDate, true)} AS DATE) < @OrigStartDate OR CAST({origRangeUsedQuery.Column<CapacityUsed>(x => x.DayDate, true)} AS DATE) > @OrigEndDate)");
            origRangeUsedQuery.Params.Add(origStartParam);
            origRangeUsedQuery.Params.Add(origEndParam);
            origRangeUsedQuery.SelectDistinct(x => x.ReferenceId);
            var origRangeUsedIds = new HashSet<int>(await Db.ColumnAsync<int>(origRangeUsedQuery));

            var taskIdsNeedingApprovalReset = new List<int>();
            // Example: the original range is days 1–10 and the new one is days 3–10. The start
            // moved later, so timelineChanged is true. A resource with hours only on day 2 is
            // outside the new range but inside the old one, so the two sets disagree about it.
            var timelineChanged = contracted || extended || shortened || prolonged;
            foreach (var tr in taskResources)
            {
                // Resources with DropCapacityCalc reset only when the task was moved with a
                // changed timeline, or when their out-of-range usage differs between the old and
                // new ranges; in the example above such a resource resets even when taskMoved is
                // false. Other resources reset on any date change.
                if (tr.DropCapacityCalc)
                {
                    if ((taskMoved && timelineChanged) || newRangeUsedIds.Contains(tr.Id) != origRangeUsedIds.Contains(tr.Id))
                        taskIdsNeedingApprovalReset.Add(tr.Id);
                }
                else
                {
                    if (timelineChanged)
                        taskIdsNeedingApprovalReset.Add(tr.Id);
                }

            }

            // The list holds task resource ids, not task ids.
            if (taskIdsNeedingApprovalReset.Any())
                await ResetBookingApprovalStatus(taskIdsNeedingApprovalReset);

        }

        /// <summary>
        /// Restricts the jobs expression to jobs whose task resources have capacity usage
        /// by the given resource in the given date range.
        /// </summary>
        internal async Task FilterJobsByResourcesUsedAsync(
            int resourceId,
            SqlExpression<FennoRel.Shared.ServiceModel.DTO.Job.Job> expression,
            DateTime? fromDate = null,
            DateTime? toDate = null)
        {

            // Callers must have joined TaskResDTO, because the filter below is applied on its Id.
            if (!expression.IsJoinedTable(typeof(TaskResDTO)))
                throw new Exception($"Expression must be joined to {typeof(TaskResDTO).Name}");

            // Null bounds default to today, so with neither given only today's usage counts.
            fromDate = fromDate ?? DateTime.Now.Date;
            toDate = toDate ?? DateTime.Now.Date;
            var query = Db.From<CapacityUsed>()
                .Where(x => x.ResourceId == resourceId && x.HoursUsed > 0);
            // BETWEEN is inclusive at both ends, and casting to DATE lets a row stamped later in
            // the day on toDate still match.
            query.UnsafeWhere("CAST({DayDate} AS DATE) BETWEEN @FromDate AND @ToDate".Replace("{DayDate}", query.Column<CapacityUsed>(x => x.DayDate, true)));
            query.Params.Add(Db.CreateParam("FromDate", fromDate));
            query.Params.Add(Db.CreateParam("ToDate", toDate));

            query.Select(x => x.ReferenceId);
            // The distinct ReferenceIds of the matching usage rows are applied through WBIn to
            // TaskResDTO.Id.
            expression.WBIn<FennoRel.Shared.ServiceModel.DTO.Job.Job, TaskResDTO>(x => x.Id, await Db.ColumnDistinctAsync<int>(query));
        }

        public async Task<TaskLink> CreateTaskLinkAndPossiblyReschedule(TaskLinkInsertRequest request, bool moveTask = false)
        {
            // The predecessor is loaded only when rescheduling is requested, and before the link
            // is inserted. Its EndDateTime becomes the reference point for pushing the new task
            // out, and the null-forgiving use below assumes the load found it.
            var predecessorTask = moveTask ? await Db.LoadSingleByIdAsync<FennoRel.Shared.ServiceModel.DTO.Task.Task>(request.PredecessorTaskId) : null;
            var link = await CreateTaskLinkAndSetParentBufferSummary(request);
            // insert into table returns identity column (TaskLink type)
            if (link == null || !moveTask)
                return link;

            await AutomaticTaskRescheduleWithPushout(request.PredecessorTaskId, request.NewTaskId, predecessorTask!.EndDateTime);
            return link;
        }

        public async Task<TaskLink?> DeleteTaskLinkAndPossiblyReschedule(int taskLinkId)
        {
            // A null result returns at once and no rescheduling runs.
            var link = await DeleteTaskLinkAndSetParentBufferSummary(taskLinkId);

            if (link == null)
                return link;
            // The successor (ItemId) is pushed in first, then the predecessor, each with false as
            // the second argument.
            await AutomaticTaskRescheduleWithPushIn(link.ItemId, false);
            await AutomaticTaskRescheduleWithPushIn(link.PredecessorTaskId, false);
            return link;
        }
    }
}
