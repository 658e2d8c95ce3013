/*
 * Serves time-registration approval to clients as a domain service. Query methods return pending
 * entries filtered by approver role, and invoke methods pass each approve, reject or revoke
 * decision to a data-context procedure that returns an error code. A non-zero code is turned into
 * an exception by ThrowExceptionFromErrorID. Write methods take the acting user from
 * CurrentUser.UserID, while queries filter by the user id the caller passes. The other methods
 * supply dropdown lists, follow-up reports and a direct billable-flag update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
// using WorkBook.Server.Services.Employee.Todo; (namespace held by no part)
// using WorkBook.Server.Services.TimeReg; (namespace held by no part)
// using DevExpress.Web.ASPxGridView; (in no DevExpress stand-in; nothing of it is used)
using System.Transactions;
using WorkBook.Server.Services.Todo;
// using WorkBook.Permissions; (namespace held by no part)
using ServiceStack.ServiceInterface.ServiceModel;
// using WorkBook.Utils; (namespace held by no part)
using ServiceStack.Text;

namespace WorkBook.Server.Services.Todo.Approval
{
    // Implements application logic using the TimeApprovalDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public partial class TimeApprovalDomainService : WorkBookDomainService<TimeApprovalDataContext>
    {
        #region Time Approval
        public IQueryable<TimeRegForApproval> GetTimeSheetApprovalByCurrentUser(int? recID, int currentUserId)
        {
            // Keeps entries not yet project-approved whose project manager is currentUserId, and
            // drops entries the manager registered personally (EmpId equal to the approver). A
            // null recID returns every match. ToList runs the query here, so the returned
            // IQueryable is in memory and later client filters are not sent to the database.
            var list = this.DataContext.TimeRegForApprovals.Where(t=>(recID == null || t.RecId == recID)&&t.ProjectApproved == false).Where(t=>t.EmpId != t.ApprovalProjectManagerResourceId && t.ApprovalProjectManagerResourceId == currentUserId).OrderBy(t=>t.CustName).ThenBy(t => t.JobID).ThenBy(t => t.RegDate).ToList();

            return list.AsQueryable();
        }

        public IQueryable<TimeRegForApproval> GetTimeSheetApprovalAdmin(int? recID, int currentUserId)
        {
            // Same shape as the project-manager query but for the admin approver: entries not yet
            // admin-approved, own entries excluded, sorted by employee, then date, customer and
            // job.
            var list = this.DataContext.TimeRegForApprovals.Where(t => (recID == null || t.RecId == recID) && t.AdminApproved == false).Where(t => t.EmpId != t.ApprovalAdminResourceId && t.ApprovalAdminResourceId == currentUserId).OrderBy(t => t.EmpName).ThenBy(t => t.RegDate).ThenBy(t => t.CustName).ThenBy(t => t.JobID).ToList();
            return list.AsQueryable();
        }

        public IQueryable<TimeRegForApproval> GetTimeSheetApprovalFinaceAdmin(int? recID)
        {
            // Has no approver filter, so it returns every entry not yet admin-approved, or just
            // recID when one is given.
            var list = this.DataContext.TimeRegForApprovals.Where(t => (recID == null || t.RecId == recID) && t.AdminApproved == false).OrderBy(t => t.EmpName).ThenBy(t => t.RegDate).ThenBy(t => t.CustName).ThenBy(t => t.JobID).ToList();
            return list.AsQueryable();
        }
        public void UpdateTimeRegForApproval(TimeRegForApproval timeRegApproval)
        {
        }

        public void DeleteTimeRegForApproval(TimeRegForApproval instance)
        {
        }

        [Invoke] 
        public void TimeRegApproveAdmin(TimeRegForApproval timeRegApproval, int currentUserId)
        {
            // AdminApproved, IsBillable and RejectRegistration must be set, because .Value on a
            // null nullable throws InvalidOperationException before the procedure runs.
            var error = this.DataContext.TimeRegApproveAdmin(CurrentUser.UserID, timeRegApproval.RecId, timeRegApproval.AdminApproved.Value, timeRegApproval.IsBillable.Value, timeRegApproval.RejectRegistration.Value, timeRegApproval.ApprovalRejectComment);
            if (error != 0)
                ThrowExceptionFromErrorID(error);
        }

        [Invoke] 
        public void TimeRegApproveProjectManager(TimeRegForApproval timeRegApproval, int currentUserId)
        {
            // ProjectApproved, IsBillable and RejectRegistration must be non-null for the same
            // reason as the admin path.
            var error = this.DataContext.TimeRegApproveProjectManager(CurrentUser.UserID, timeRegApproval.RecId, timeRegApproval.ProjectApproved.Value, timeRegApproval.IsBillable.Value, timeRegApproval.RejectRegistration.Value, timeRegApproval.ApprovalRejectComment);
            if (error != 0)
                ThrowExceptionFromErrorID(error);
        }


        [Invoke]
        public void TimeRegApproveUserApproval(int uId, int recId)
        {
            var error = this.DataContext.TimeRegApproveUserApproval(CurrentUser.UserID, recId);
            if (error != 0)
                ThrowExceptionFromErrorID(error);
        }

        [Invoke]
        public void TimeRegApproveRejectEntry(int uId, int recId, string rejectComment)
        {
            var error = this.DataContext.TimeRegApproveRejectEntry(CurrentUser.UserID, recId, rejectComment);
            if (error != 0)
                ThrowExceptionFromErrorID(error);
        }

        [Invoke]
        public void TimeRegApprovalRevoke(int? uid, int? empid, int? scope, int? timeRegRecId, DateTime? fromDate)
        {
            // The nullable filters are passed straight to the procedure, which decides what a null
            // means.
            var error = this.DataContext.TimeRegApprovalRevoke(CurrentUser.UserID, empid, scope, timeRegRecId, fromDate); 
            if (error != 0)
                ThrowExceptionFromErrorID(error);
        }
        #endregion

        #region params and user information
        public Ress GetCurrentUser(int UserId)
        {
            // SingleOrDefault returns null when no Ress has this id and throws if more than one
            // does.
            return this.DataContext.Resses.Where(t => t.RessID == UserId).SingleOrDefault();
        }
        #endregion

        #region Approval

        public IQueryable<TimeRegForApproval> GetTimeEntryApproval(int resourceApproverId, DateTime? from, DateTime? end, int? empId, int? jobId, int? custId, int? custTypeId)
        {
            return this.DataContext.GetTimeEntryApproval(resourceApproverId, from, end, empId, jobId, custId, custTypeId);
        }
        #endregion

        #region admin approve stuff
        public IQueryable<TimeEntryDetails> GetTimeEntryDetails(int recordId)
        {
            return this.DataContext.GetTimeEntryDetails(recordId);
        }
        #endregion
       

        #region dropdown list refs
        public IQueryable<Cust> GetCusts()
        {
            return this.DataContext.Custs.Where(x => x.IsActive).OrderBy(x => x.CustName);
        }
        public IQueryable<Emp> GetEmps()
        {
            // Lists only employees who are active and have TimeReg set to true.
            return this.DataContext.Emps.Where(x => x.IsActive && x.TimeReg == true).OrderBy(x => x.EmpName);
        }
        /// <summary>
        /// This is a custom update, so the client queues it and it runs during submit. It changes
        /// the underlying TimeReg row, not the approval view, and saves immediately.
        /// </summary>
        [Update(UsingCustomMethod = true)]
        public void ChangeIsBillable(TimeRegForApproval approval,bool? isbillable)
        { 
            // The TimeReg with this RecId must exist; otherwise reg is null and the assignment
            // below throws.
            var reg = DataContext.TimeRegs.Where(x => x.RecId == approval.RecId).FirstOrDefault();
            reg.IsBillable = isbillable;
            DataContext.SubmitChanges();
        }

        public IQueryable<TimeRegApproverList> GetTimeRegApproverList(int empId, bool HideToday)
        {
            // With HideToday true, only registrations dated before the server's current date are
            // kept; for example, a RegDate of today is excluded and yesterday's is kept. With
            // false, all rows for the approver are returned.
            return this.DataContext.TimeRegApproverLists.Where(x => x.ApproverResourceId == empId && (!HideToday || x.RegDate < DateTime.Today));
        }
        #endregion


        #region Admin Followup stuff

        public IQueryable<GetAdminFollowUpTimeRegResult> GetAdminFollowUpTimeReg(int compId, int approvalStatus, int? approverRessId)
        {
            return this.DataContext.GetAdminFollowUpTimeReg(compId, approvalStatus, approverRessId);
        }
        

        #endregion

        public void MultiApprove(int UserId, int Approvertype, List<int> approveList)
        {
            int i;
            // Ids are approved one at a time. The first non-zero code throws and stops the loop.
            // For example, with [5, 8, 9] and a failure on 8, id 5 has already been processed and
            // 9 is never sent.
            foreach (int item in approveList)
            {
                i = 0;
                i = this.DataContext.AdministrativeApproval(CurrentUser.UserID, Approvertype, item);
                if (i != 0)
                    ThrowExceptionFromErrorID(i);
                
            }
        }


        public IQueryable<Emp> GetApprovalList()
        {
            var eList = this.DataContext.Emps;
            // Approver rows that are neither deleted nor approved yet; each one triggers its own
            // employee lookup below.
            var list = this.DataContext.TimeRegApprovers.Where(x=>x.IsDeleted == false && x.IsApproved == false);
            List<Emp> lEmp = new List<Emp>();
            foreach (var appr in list)
            {
                foreach (var u in eList.Where(x=>appr.ResourceID == x.EmpId))
                {
                    // Several approver rows can point to the same employee. The check stops the
                    // same Emp object from being added twice.
                    if (!lEmp.Contains(u))
                    {
                        lEmp.Add(u);
                    }
                }
            }

            // Sorting happens in memory on the gathered list, which is then wrapped as a
            // queryable.
            return lEmp.OrderBy(x => x.EmpName).AsQueryable();
        }
    }
}
