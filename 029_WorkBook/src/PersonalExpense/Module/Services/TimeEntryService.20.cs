using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Logic; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
// using WorkBook.PersonalExpense.Logic.Query; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.WebServiceExtensions.PersonalExpense.TimeEntry; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Data.QueryParameterValues; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Overview; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Counter; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Counter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.WorkBookServices; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using Counter = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Counter.Counter; (namespace held by no part)
// using TimeEntryAllowedActivitiesResponse = WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry.TimeEntryAllowedActivitiesResponse; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Extensions.ExpressionStringFormatDecorator; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry.SubmitAll; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry.TimeTableDashView; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeTableDashView; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services
{
    /// <summary>
    /// Manage Time Entry
    /// </summary>
    public partial class TimeEntryService : WorkBookService
    {
        public async Task<bool> Any(TimeRegDaySummaryIncompleteListIsEmptyRequest request)
        {
            // When no resource is given, the check runs for the signed-in user.
            request.ResourceId ??= UserSession.UserId;
            var qTimeRegDaySummaryList = CreateScopedTimeRegSqlExpression(request.ResourceId, request.Scope, request.LoadUnapproved);
            // The method answers "is the incomplete list empty", so it negates the existence
            // check: true means no matching day summary rows.
            return !await ServiceStackHacks.ExistsAsync(Db, qTimeRegDaySummaryList);
        }

        public async Task<List<TimeRegDaySummaryListVisualization>> Get(TimeRegDaySummaryListVisualizationRequest request)
        {
            var q = getTimeRegDaySummaryListExpression();

            // Both bounds are inclusive, so a day equal to StartDate or EndDate is returned.
            q.Where(x => x.ResourceId == request.ResourceId && x.Date >= request.StartDate && x.Date <= request.EndDate);
            return await Db.SelectAsync<TimeRegDaySummaryListVisualization>(q);
        }

        /// <summary>
        /// Lists daily completion for one resource in a date range, newest day first.
        /// </summary>
        public async Task<List<TimeEntryCompletionListVisualization>> Get(TimeEntryDayListVisualizationRequest request)
        {
            // Only in-process callers may use this; any request arriving over HTTP is rejected
            // before the database is touched.
            if (!Request.IsInProcessRequest()) throw new WorkBookServerException("This request can only be called internally");

            var q =GetTimeEntryCompletionListExpression();
            // The range filter is on DayDate and inclusive at both ends, while the later sort uses
            // Date.
            q.Where(c => c.ResourceId == request.ResourceId && c.DayDate >= request.StartDate && c.DayDate <= request.EndDate);

            var list = await Db.SelectAsync<TimeEntryCompletionListVisualization>(q);
            list = await FillTimeEntry(list);
            // Sorting happens after FillTimeEntry, so the newest-first order holds whatever order
            // that call returns rows in.
            list = list.OrderByDescending(x=> x.Date).ToList();
            return list;
        }

        /// <summary>
        /// Returns the jobs referenced by the given daily entries.
        /// </summary>
        private async Task<List<Job>> GetJobFilterData(List<TimeEntryDailyVisualization> timeEntries)
        {
            // Job ids are taken one per entry, so repeats stay in the list passed to WBIn.
            var idList = timeEntries.Select(entry => entry.JobId).ToList();
            var jobExpr = Db.From<Job>();
            jobExpr.WBIn(job => job.Id, idList);
            return await Db.WBSelectAsync(jobExpr);
        }

        public async Task<TaskTimerStop> Post(TimerStopRequest request)
        {
            var stoppedTimer = (await Db.SqlListAsync<TaskTimerStop>("EXEC TaskTimerStop @uId, @resourceId, @taskId, @stopTime, @jobId, @preventTimeInput",
                new { uId = base.UserSession.UserId, resourceId = base.UserSession.UserId, taskId = request.TaskId, stopTime = DateTime.UtcNow, jobId = request.JobId, preventTimeInput = request.PreventTimeInput }))[0];

            SendToUser(UserSession.UserId, "TaskTimerNotification",
                new
                {
                    taskTimerIdToDelete = stoppedTimer.Id,
                    uId = base.UserSession.UserId,
                    resourceId = base.UserSession.UserId,
                    taskId = request.TaskId,
                    jobId = request.JobId,
                    stopTime = DateTime.UtcNow,
                    commando = "Delete"
                });
            return stoppedTimer;
        }
    }
}
