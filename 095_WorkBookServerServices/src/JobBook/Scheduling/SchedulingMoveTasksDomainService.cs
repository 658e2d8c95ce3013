/*
 * Serves a move dialog from a work table keyed by login session: the prepare procedure fills the
 * session's rows, the client reads them through GetTaskResourceMultiMoveBooking and edits them
 * through UpdateTaskResourceMultiMoveBooking, the execute procedure moves them, and CleanUp
 * deletes the session's rows. Each session-scoped call uses the SessionId cookie, so these calls
 * only see one another's rows when they come from the same login session.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;

namespace WorkBook.Server.Services.JobBook.Scheduling
{
    /// <summary>
    /// Moves a resource's task bookings to other resources (the client's SchedulingMoveTasksDomainContext): the prepare
    /// procedure fills the login session's move list, the user picks the rows and target resources, the execute
    /// procedure moves them; the session's list is cleared before and after.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class SchedulingMoveTasksDomainService : WorkBookDomainService<SchedulingDataClassesDataContext>
    {
        private int SessionId
        {
            // The cookie is read again on every access; if it is missing or its value is not
            // numeric, the getter throws instead of returning a default.
            get { return int.Parse(HttpContext.Current.Request.Cookies["SessionId"].Value); }
        }

        public IQueryable<Emp> GetEmployees()
        {
            return this.DataContext.Emps.Where(e => e.IsActive).OrderBy(e => e.EmpName);
        }

        public IQueryable<TaskResourceMultiMoveBooking> GetTaskResourceMultiMoveBooking()
        {
            // The session id is copied to a local so the cookie is read once and the query
            // captures a plain int.
            int sessionId = SessionId;
            return this.DataContext.TaskResourceMultiMoveBookings.Where(x => x.LoginSessionId == sessionId);
        }

        public void UpdateTaskResourceMultiMoveBooking(TaskResourceMultiMoveBooking currentTaskResourceMultiMoveBooking)
        {
            // Attaching the client copy together with its original lets LINQ to SQL compare the
            // two and write only the columns that changed, such as ToResourceId or SelectRecord.
            this.DataContext.TaskResourceMultiMoveBookings.Attach(currentTaskResourceMultiMoveBooking, this.ChangeSet.GetOriginal(currentTaskResourceMultiMoveBooking));
        }

        [Invoke]
        public void TaskResourceMultiMoveBookingPrepareSP(int sourceMoveId, DateTime? fromDate, DateTime? toDate, int? limitToJobId, bool includeNonActivePlans, bool includeTaskOnHold)
        {
            var result = this.DataContext.TaskResourceMultiMoveBookingPrepare(CurrentUser.UserID, SessionId, sourceMoveId, fromDate, toDate, limitToJobId, includeNonActivePlans, includeTaskOnHold);

            // Zero is success. Any other return value is an error id, which is turned into an
            // exception.
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public void TaskResourceMultiMoveBookingExecuteSP(bool allowOverbooking)
        {
            var result = this.DataContext.TaskResourceMultiMoveBookingExecute(CurrentUser.UserID, SessionId, allowOverbooking);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public void CleanUp()
        {
            int sessionId = SessionId;
            // Invoke operations bypass the change set, so the deletes are submitted right away. A
            // session with no rows deletes nothing.
            this.DataContext.TaskResourceMultiMoveBookings.DeleteAllOnSubmit(this.DataContext.TaskResourceMultiMoveBookings.Where(x => x.LoginSessionId == sessionId));
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public string getJobText(int jobId)
        {
            // For job 1042 named Test this gives "1042 - Test". It returns null when no job
            // matches.
            return this.DataContext.Jobs.Where(j => j.JobID == jobId).Select(j => j.JobID + " - " + j.JobNavn).SingleOrDefault();
        }
    }
}
