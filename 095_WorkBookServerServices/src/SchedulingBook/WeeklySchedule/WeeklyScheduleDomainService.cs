/*
 * Serves the weekly schedule's reads to authenticated callers in the "Employee" role. Most
 * operations hand a DataContext table or function straight back, so any filter or sort the client
 * adds composes into SQL. Both routines that take a user id get it from CurrentUser. The resource
 * task list is different: its stored procedure runs at once and its rows are copied into memory.
 * The task lists are limited to the caller's login session, read from a request cookie.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;

// Implements application logic using the WeeklyScheduleDataClassesDataContext context, for the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext.

namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class WeeklyScheduleDomainService : WorkBookDomainService<WeeklyScheduleDataClassesDataContext>
    {
        public IQueryable<AbsenceCode> GetAbsenceCode()
        {
            return base.DataContext.AbsenceCodes;
        }

        public IQueryable<DayTypeColor> GetDayTypeColor()
        {
            return base.DataContext.DayTypeColors;
        }

        public IQueryable<ScheduleWeeklyDetailList> GetDetails()
        {
            return base.DataContext.ScheduleWeeklyDetailLists;
        }

        public IQueryable<Ress> GetRess()
        {
            // The employees (resource type 2), as the scheduling book lists them.
            return base.DataContext.Resses.Where(x => x.RessTypeID == 2).OrderBy(x => x.RessNavn);
        }

        public IQueryable<ScheduleWeekListFilterTreeView> GetScheduleWeekListFilterTree()
        {
            // Because the function is composable, the client's query options on this result still
            // run in the database.
            return base.DataContext.ScheduleWeekListFilterTree(CurrentUser.UserID);
        }

        public IQueryable<ScheduleWeekListResourceTaskListResult> GetScheduleWeekListResourceTaskList(int? resourceId, DateTime? fromDate, DateTime? toDate, int? scope)
        {
            // As the scheduling book reads a resource's week (SchedulingBookDomainService.GetScheduleWeekListResourceTaskList).
            if (!resourceId.HasValue || !fromDate.HasValue || !toDate.HasValue || !scope.HasValue)
            {
                // Returns no query when any argument is missing, instead of calling the procedure
                // with a NULL argument.
                return null;
            }

            // .Date drops the time, so 14:30 on a day becomes midnight of that day. ToList reads
            // the procedure's single-use result once, and AsQueryable wraps the list so that later
            // query options run in memory.
            return base.DataContext.ScheduleWeekListResourceTaskList(CurrentUser.UserID, resourceId, fromDate.Value.Date, toDate.Value.Date, scope).ToList().AsQueryable();
        }

        public IQueryable<ScheduleWeeklyUserList> GetScheduleWeeklyUserList(int? showType, DateTime? fromDate, int? scope, int? scopeRefId, bool? showContacts)
        {
            // Passes the client's values through unchecked, null included. Unlike the resource
            // task list, a missing argument still calls the function.
            return base.DataContext.GetScheduleWeeklyUserList(showType, fromDate, scope, scopeRefId, showContacts);
        }

        public IQueryable<ScheduleWeeklyTaskList> GetTaskLists()
        {
            // The rows of this login session (as the task matrix reads its session's rows).
            int sessionId = int.Parse(HttpContext.Current.Request.Cookies["SessionId"].Value);
            // The cookie value is parsed before the query is built. A missing cookie throws
            // NullReferenceException and a non-numeric value throws FormatException. The captured
            // local becomes a SQL parameter.
            return base.DataContext.ScheduleWeeklyTaskLists.Where(x => x.LoginSessionId == sessionId);
        }
    }
}
