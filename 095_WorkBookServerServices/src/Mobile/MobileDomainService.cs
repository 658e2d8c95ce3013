/*
 * Serves the signed-in user's jobs, job tasks and weekly time registrations to clients, and lets
 * them update, add, copy and delete registrations. Every method passes CurrentUser.UserID to a
 * stored procedure or uses it as a query filter. The weekly read loads the headers first, then
 * attaches each header's registrations, and each registration's day type and lock text, in memory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Data; (namespace held by no part)
using WorkBook.Server.Services.Mobile;

namespace WorkBook.Server.Services.Mobile
{
    [EnableClientAccess]
    [RequiresAuthentication]
    public class MobileDomainService : WorkBookDomainService<Mobile.MobileDataClassesDataContext>
    {

        public IQueryable<GetJobListForTimeEntryMobileResult> GetJobListForTimeEntry()
        {
            // The result is ordered by customer name, then by job id.
            return DataContext.GetJobListForTimeEntryMobile(CurrentUser.UserID).OrderBy(x => x.JobCust).ThenBy(x => x.JobId);
        }

        public IQueryable<GetJobTaskListForTimeEntryMobileResult> GetJobTaskListForTimeEntry(int jobId)
        {
            return DataContext.GetJobTaskListForTimeEntryMobile(CurrentUser.UserID, jobId);
        }

        /// <summary>
        /// A header matches only if its FirstRegDate equals mondayDate exactly, including the time
        /// part.
        /// </summary>
        public IQueryable<TimeRegHeader> GetTimeRegHeadersForWeek(DateTime mondayDate)
        {
            IQueryable<TimeRegHeader> query = from x in DataContext.TimeRegHeaders
                           where x.EmpId == CurrentUser.UserID
                           && x.FirstRegDate == mondayDate
                           orderby x.CustName, x.JobId, x.TaskDescr
                           select x;
            // The headers are materialized so that child collections can be assigned to each one.
            // This costs one query per header and two per registration: for example, 3 headers
            // with 5 registrations each give 1 + 3 + 30 = 34 queries.
            var testList = query.ToList();
            foreach (var item in testList)
            {
                item.TimeRegs = (from x in DataContext.TimeRegs
                                 where x.SeqNo == item.SeqNo
                                 select x).ToList();
                foreach (var tr in item.TimeRegs)
                {
                    tr.DayType = (from x in DataContext.TimeRegDayTypes
                                  where x.RecId == tr.RecId
                                  select x).SingleOrDefault();
                    tr.LockInfo = (from x in DataContext.TimeRegLockTexts
                                   where x.RecId == tr.RecId
                                   select x).SingleOrDefault();
                }
            }
           // The result is an in-memory list, so any further query operators run over objects, not
           // SQL.
           var test = testList.AsQueryable();
            return test;
        }


        public int TimeRegUpdateRecord(int recId, int seqNo, int aId, int taskId, decimal numberOfHours, string description, string internalDescription, bool isBillable)
        {
            // The caller must own the header seqNo. A recId listed under a different header is
            // rejected, but an unknown recId passes.
            bool ownsHeader = DataContext.TimeRegHeaders.Any(x => x.SeqNo == seqNo && x.EmpId == CurrentUser.UserID);
            bool recordInHeader = !DataContext.TimeRegs.Any(x => x.RecId == recId && x.SeqNo != seqNo);
            if (!ownsHeader || !recordInHeader)
            {
                throw new UnauthorizedAccessException();
            }
            return DataContext.TimeregUpdateRecord(recId, seqNo, aId, taskId, numberOfHours, description, internalDescription, true, isBillable);
        }

        public int TimeRegAddTask(int jobId, int? taskId, DateTime mondayDate)
        {
            int? RecId = null;
            // The user id is passed twice. The ref RecId output is not used.
            return DataContext.TimeRegAddTask(CurrentUser.UserID, CurrentUser.UserID, jobId, taskId, null, mondayDate, null, ref RecId, null, null);
        }

        public int TimeRegCopyWeek(DateTime fromMonday, DateTime toMonday)
        {
            return DataContext.TimeRegCopyWeek(CurrentUser.UserID, CurrentUser.UserID, fromMonday, toMonday);
        }

        public int TimeRegDelete(int seqNo)
        {
            return DataContext.TimeRegDelete(CurrentUser.UserID, seqNo, false, false);
        }

    }
}
