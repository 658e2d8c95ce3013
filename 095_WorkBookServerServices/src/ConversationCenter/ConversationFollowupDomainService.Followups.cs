using System;
using System.Data.Linq;
using System.Linq;

namespace WorkBook.Server.Services.ConversationCenter
{
    // The follow-up lists and actions of the client's ConversationFollowupDomainContext that the first part of the
    // service lacked: each list is the current user's part of its view (as the part's own lists filter theirs), the
    // actions the procedures of their names.
    public partial class ConversationFollowupDomainService
    {
        public IQueryable<ExternalAppointmentsOnDefaultImportJob> GetExternalAppointmentsOnDefaultImportJob()
        {
            return DataContext.ExternalAppointmentsOnDefaultImportJobs.Where(x => x.ResourceId == CurrentUser.UserID).OrderBy(x => x.StartDate);
        }

        /// <summary>The overdue postings of the debtor account.</summary>
        public IQueryable<InvoiceDuePaymentDebtorDetail> GetInvoiceDuePaymentDebtorDetail(int ArpAccId)
        {
            return DataContext.InvoiceDuePaymentDebtorDetails.Where(x => x.ArpAccId == ArpAccId).OrderBy(x => x.DueDate);
        }

        /// <summary>The debtor accounts with overdue amounts (all of them, as the REST follow-up lists them).</summary>
        public IQueryable<InvoiceDuePaymentDebtorSummary> GetInvoiceDuePaymentDebtorSummary()
        {
            return DataContext.InvoiceDuePaymentDebtorSummaries.OrderByDescending(x => x.DueAmt);
        }

        /// <summary>The subscriptions ready for invoicing that the current user is responsible for (as the REST subscription service filters them).</summary>
        public IQueryable<SubsscriptionReadyForInvoice> GetSubsscriptionReadyForInvoice()
        {
            var userId = CurrentUser.UserID;
            return DataContext.SubsscriptionReadyForInvoices.Where(x => x.ResponsibleEmployeeID == userId || x.ResponsibleFinancialEmployeeID == userId).OrderBy(x => x.Invoicedate);
        }

        public IQueryable<TaskListUser> GetTaskListUser()
        {
            return DataContext.TaskListUsers.Where(x => x.ResourceId == CurrentUser.UserID).OrderBy(x => x.CustName).ThenBy(x => x.JobId).ThenBy(x => x.TNo);
        }

        public IQueryable<TaskWithNotFullyBookedHour> GetTaskWithNotFullyBookedHour()
        {
            var userId = CurrentUser.UserID;
            return DataContext.TaskWithNotFullyBookedHours.Where(x => x.JobProjectManagerId == userId || x.TaskResponsibleId == userId)
                .OrderBy(x => x.CustName).ThenBy(x => x.JobID).ThenBy(x => x.TaskDeadline);
        }

        /// <summary>The row itself is not written: the job status it shows was saved by JobChangeStatus (as for TaskWithExpiredEndDate).</summary>
        public void UpdateTaskWithNotFullyBookedHour(TaskWithNotFullyBookedHour entity)
        {
        }

        public IQueryable<TicketsWithExpiredEndDate> GetTicketsWithExpiredEndDate()
        {
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<TicketsWithExpiredEndDate>(x => x.Task);
            this.DataContext.LoadOptions = loadOptions;
            var userId = CurrentUser.UserID;
            return DataContext.TicketsWithExpiredEndDates.Where(x => x.JobProjectManagerId == userId || x.TaskResponsibleResouceId == userId || x.ProductionManagerId == userId)
                .OrderBy(x => x.CustName).ThenBy(x => x.JobID).ThenBy(x => x.EndDate);
        }

        /// <summary>The row itself is not written; its task is, by UpdateTask (as for TaskWithExpiredEndDate).</summary>
        public void UpdateTicketsWithExpiredEndDate(TicketsWithExpiredEndDate entity)
        {
        }

        /// <summary>The employee's time entries of the day.</summary>
        public IQueryable<TimeEntryDayList> GetTimeEntryDayList(int employeeId, DateTime regdate)
        {
            var day = regdate.Date;
            return DataContext.TimeEntryDayLists.Where(x => x.EmpId == employeeId && x.RegDate == day).OrderBy(x => x.SeqNo);
        }

        /// <summary>A time entry edited in the day's list, written through its view.</summary>
        public void UpdateTimeEntryDayList(TimeEntryDayList entity)
        {
            this.DataContext.TimeEntryDayLists.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        /// <summary>The time entries on the jobs and tasks the current user manages or is responsible for.</summary>
        public IQueryable<TimeEntrySimpleList> GetTimeEntrySimpleList()
        {
            var userId = CurrentUser.UserID;
            return DataContext.TimeEntrySimpleLists.Where(x => x.JobProjectManagerId == userId || x.JobAccountManagerId == userId || x.JobProductionManagerId == userId
                || x.JobSalesManagerId == userId || x.TaskResponsibleResouceId == userId).OrderByDescending(x => x.RegDate);
        }

        /// <summary>The time entry status of each employee's day in the scope, by the procedure.</summary>
        public IQueryable<TimeEntryStatusPerDayRSResult> GetTimeEntryStatusPerDayRS(DateTime date, int scope)
        {
            return DataContext.TimeEntryStatusPerDayRS(CurrentUser.UserID, date, scope).ToList().AsQueryable();
        }

        /// <summary>The procedure's row is not written: the totals the check list sets on it are the client's sums.</summary>
        public void UpdateTimeEntryStatusPerDayRSResult(TimeEntryStatusPerDayRSResult entity)
        {
        }

        /// <summary>The locks of the current user's time entries.</summary>
        public IQueryable<TimeRegLockText> GetTimeRegLockText()
        {
            var userId = CurrentUser.UserID;
            return DataContext.TimeRegLockTexts.Where(x => DataContext.TimeEntryDayLists.Any(d => d.RecId == x.RecId && d.EmpId == userId));
        }

        /// <summary>The number of the current user's missing time entries in the time sheet scope (the TimesheetScope setting the client passes), by the function.</summary>
        public int GetMissingTimeRegCount(int scope)
        {
            return DataContext.GetMissingTimeRegCount(CurrentUser.UserID, scope).GetValueOrDefault();
        }

        /// <summary>Copies the time entry by its procedure; the copy's sequence number.</summary>
        public int CopyTimeReg(int seqNo)
        {
            int? newSeqNo = null;
            var errorId = DataContext.TimeRegCopySeq(CurrentUser.UserID, seqNo, ref newSeqNo);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return newSeqNo ?? 0;
        }

        public void TimeRegChangeAId(int seqNo, int newAId)
        {
            var errorId = DataContext.TimeRegChangeAId(CurrentUser.UserID, seqNo, newAId, false, null);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Moves the imported appointment to the job (and registers its hours) by the procedure; its result.</summary>
        public int ExternalAppointMentSetMoveStat(int taskid, int MoveStat, bool MakeTimeEntry, int Jobid)
        {
            return DataContext.ExternalAppointMentSetMoveStat(CurrentUser.UserID, taskid, MoveStat, MakeTimeEntry, Jobid);
        }

        public void TicketMove(int taskId, int planId, int jobId)
        {
            var errorId = DataContext.TicketMove(CurrentUser.UserID, taskId, planId, jobId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Adds the employee's tasks of the scope to the day's time entries by the procedure; its result (as JobChangeStatus returns its procedure's).</summary>
        public int TimeEntryAutoAddTask(int? EmpId, int? Scope, DateTime? regdate)
        {
            return DataContext.TimeEntryAutoAddTask(CurrentUser.UserID, EmpId, Scope, regdate);
        }

        /// <summary>The procedure's answer on the job typed for a new time entry.</summary>
        public int TimeEntryCheckAddJobInput(int empId, string jobInput, DateTime insertDate)
        {
            return DataContext.TimeEntryCheckAddJobInput(CurrentUser.UserID, empId, jobInput, insertDate);
        }

        public void TimeRegApproveUserApproval(int timeRegId)
        {
            var errorId = DataContext.TimeRegApproveUserApproval(CurrentUser.UserID, timeRegId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
