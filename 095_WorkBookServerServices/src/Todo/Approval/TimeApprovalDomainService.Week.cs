using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// The week approval of the client's TimeApprovalDomainContext: the weeks waiting for the current user's approval,
    /// and a week (or the selected weeks) approved or rejected for an employee and customer.
    /// </summary>
    public partial class TimeApprovalDomainService
    {
        public IQueryable<TimeEntryWeekApprovalList> GetTimeEntryWeekApprovalList()
        {
            int approverId = CurrentUser.UserID;
            return this.DataContext.TimeEntryWeekApprovalLists.Where(x => x.ApproverResourceID == approverId && !x.IsApproved).OrderBy(x => x.SortOrder).ThenBy(x => x.EmpName).ThenBy(x => x.WeekStartDate);
        }

        [Invoke]
        public int ApproveWeek(int? empid, DateTime? WeekStartDate, DateTime? WeekEndDate, int? custid)
        {
            var error = this.DataContext.ApproveWeek(CurrentUser.UserID, empid, WeekStartDate, WeekEndDate, custid);
            if (error != 0)
                ThrowExceptionFromErrorID(error);

            return error;
        }

        [Invoke]
        public int ApproveWeekSelected(List<TimeEntryWeekApprovalList> recs)
        {
            var error = 0;
            foreach (var rec in recs)
            {
                error = this.DataContext.ApproveWeek(CurrentUser.UserID, rec.EmpId, rec.WeekStartDate, rec.WeekEndDate, rec.CustId);
                if (error != 0)
                    ThrowExceptionFromErrorID(error);
            }

            return error;
        }

        [Invoke]
        public int RejectWeek(int? empid, DateTime? WeekStartDate, DateTime? WeekEndDate, int? custid, string comment)
        {
            var error = this.DataContext.RejectWeek(CurrentUser.UserID, empid, WeekStartDate, WeekEndDate, custid, comment);
            if (error != 0)
                ThrowExceptionFromErrorID(error);

            return error;
        }

        [Invoke]
        public int RejectWeekSelected(List<TimeEntryWeekApprovalList> recs, string comment)
        {
            var error = 0;
            foreach (var rec in recs)
            {
                error = this.DataContext.RejectWeek(CurrentUser.UserID, rec.EmpId, rec.WeekStartDate, rec.WeekEndDate, rec.CustId, comment);
                if (error != 0)
                    ThrowExceptionFromErrorID(error);
            }

            return error;
        }

        // The week rows are approved or rejected through ApproveWeekSelected / RejectWeekSelected; the client only
        // marks them, and nothing is written back for the row itself.
        public void UpdateTimeEntryWeekApprovalList(TimeEntryWeekApprovalList entity)
        {
        }

        public void UpdateTimeRegApproverList(TimeRegApproverList entity)
        {
            this.DataContext.TimeRegApproverLists.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }
    }
}
