/*
 * Exposes finance follow-up data to RIA Services clients and runs the approval, rejection and
 * deletion steps on it, all through the FinAccountCreationApprovalDataClassesDataContext that the
 * WorkBookDomainService base supplies. The query methods return IQueryable results. Most come from
 * stored procedures filtered by company and sorted for display; the rest are pick lists and the
 * change log. The write methods call a stored procedure once per id, with CurrentUser.UserID as
 * the acting user, and hand any non-zero status to ThrowExceptionFromErrorID. The class-level
 * attributes let only authenticated callers in the Employee role reach these operations.
 */
using System;
using ServiceStack.ServiceInterface;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.FinanceAdministrator.Followup;

// using WorkBook.Server.Services.Session; (namespace held by no part)

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    // Implements application logic using the FinAccountCreationApprovalDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRoleAttribute ( "Employee" )]
    public class FinAccountCreationApprovalDomainService : WorkBookDomainService<FinAccountCreationApprovalDataClassesDataContext>
    {
        public IQueryable<GeneralFinancialCreationApprovalStatus> GetGeneralFinancialCreationApprovalStatus(int compId)
        {
            // Only rows of the given company whose IsApproved is false are returned, and the
            // filter stays inside the query.
            return this.DataContext.GeneralFinancialCreationApprovalStatus.Where(x => x.CompId == compId && x.IsApproved == false);
        }


        public IQueryable<TableChangeLogView> GetChangelogData(DateTime? fromDate, DateTime? toDate, int? resourceId, int? logTypeId)
        {
            // The log of the days from fromDate to toDate (the whole of toDate), of the log type and, when one is given,
            // of the resource. ToList loads those rows before sorting in memory, so the sort and any client-side
            // filter are not run in SQL.
            DateTime? toEnd = toDate.HasValue ? toDate.Value.Date.AddDays(1) : (DateTime?)null;
            // toEnd is midnight after toDate's day and is compared with <, so a toDate of 15:30
            // still keeps rows up to the end of that day and none from the next. A null argument
            // makes its condition true, which drops that side of the filter.
            var queryResults = this.DataContext.TableChangeLogViews
                .Where(a => (fromDate == null || a.LogDate >= fromDate) && (toEnd == null || a.LogDate < toEnd)
                    && (logTypeId == null || a.LogType == logTypeId) && (resourceId == null || a.RessourceId == resourceId))
                .ToList().OrderByDescending(a => a.LogDate).AsQueryable();
            return queryResults;
        }


        public IQueryable<PickList> LogTypeList()
        {
            // Only the values 1, 2, 3, 12 and 13 are kept. A null EnumVal fails every one of these
            // comparisons, so the ?? 0 in the projection only satisfies the int Value member and
            // never produces a 0.
            return this.DataContext.EnumTable(790).Where(item => item.EnumVal == 1 || item.EnumVal == 2 || item.EnumVal == 3 || item.EnumVal == 12 || item.EnumVal == 13).Select(item => new WorkBook.Server.BusinessLogic.PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr });
        }

        public IQueryable<PickList> EmpList()
        {
            // Employees are sorted by name before projection, and a null name becomes an empty
            // Description, so the pick list never carries a null text.
            return this.DataContext.Emps.OrderBy(item => item.EmpName).Select(item => new WorkBook.Server.BusinessLogic.PickList { Value = item.EmpId, Description = item.EmpName ?? "" });
        }

        public IQueryable<GetAdminFollowUpJobMileageResult> GetAdminFollowUpJobMileage(int compId)
        {
            // The four follow-up queries (mileage, material expense, subsistence allowance,
            // personal expense) call their procedures with the company and a fixed 1. They then
            // sort by ApprovalStatus and break ties by employee name.
            return this.DataContext.GetAdminFollowUpJobMileage(compId, 1).OrderBy(x => x.ApprovalStatus).ThenBy(x => x.EmpName);
        }

        public IQueryable<GetAdminFollowUpJobMatExpResult> GetAdminFollowUpJobMatExp(int compId)
        {
            return this.DataContext.GetAdminFollowUpJobMatExp(compId, 1).OrderBy(x => x.ApprovalStatus).ThenBy(x => x.EmpName);
        }

        public IQueryable<GetAdminAbsenceRequestForApprovalResult> GetAdminAbsenceRequestForApproval(int compId)
        {
            // Absence requests take only the company and are sorted by absence name alone, with no
            // status ordering.
            return this.DataContext.GetAdminAbsenceRequestForApproval(compId).OrderBy(x => x.AbsenceName);
        }

        public IQueryable<GetAdminFollowUpJobSubsistenceAllowanceResult> GetAdminFollowUpJobSubsistenceAllowance(int compId)
        {
            return this.DataContext.GetAdminFollowUpJobSubsistenceAllowance(compId, 1).OrderBy(x => x.ApprovalStatus).ThenBy(x => x.EmpName);
        }

        public IQueryable<GetAdminFollowUpPersonalExpenseEntryResult> GetAdminFollowUpPersonalExpenseEntry(int compId)
        {
            return this.DataContext.GetAdminFollowUpPersonalExpenseEntry(compId, 1).OrderBy(x => x.ApprovalStatus).ThenBy(x => x.EmpName);
        }

        /// <summary>The receipt file uploaded for the entry, on its dbo.ExpenseEntry row (as the disbursement service's
        /// AttachVoucherFileNameToExpense sets it); the row's other members are the procedure's.</summary>
        public void UpdateGetAdminFollowUpPersonalExpenseEntryResult(GetAdminFollowUpPersonalExpenseEntryResult entry)
        {
            // ExecuteCommand sends {0} and {1} as SQL parameters, not as pasted text. By RIA
            // naming this is the update operation for the entry type, so it runs for each modified
            // entry in a submitted change set. Only ReceiptFile is written, so edits to the
            // entry's other members are not stored.
            this.DataContext.ExecuteCommand("UPDATE dbo.ExpenseEntry SET ReceiptFile = {0} WHERE RecID = {1}", entry.ReceiptFile, entry.RecID);
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        public void JobMatExpRejectSP(int? uid, IEnumerable<int> jobMatExpId, string rejectComment)
        {
            // Each id is rejected in its own procedure call with the same comment. If
            // ThrowExceptionFromErrorID throws on a failure, ids before it stay rejected and ids
            // after it are never sent. An empty sequence makes no calls.
            foreach (int id in jobMatExpId)
            {
                int Status = this.DataContext.JobMatExpReject(CurrentUser.UserID, id, rejectComment);
                if (Status != 0)
                    ThrowExceptionFromErrorID(Status);
            }
        }
        [System.ServiceModel.DomainServices.Server.Invoke]
        public void JobMatExpDeleteSP(int? jobMatExpId)
        {
            // The nullable id goes to the procedure as is; only a non-zero status coming back
            // leads to ThrowExceptionFromErrorID.
            int Status = this.DataContext.JobMatExpDelete(CurrentUser.UserID, jobMatExpId);
            if (Status != 0)
                ThrowExceptionFromErrorID(Status);
        }

        public void JobAbsenceDeleteSP(int? jobAbsenceId)
        {
            // Deletes one absence request as the current user. A status of 0 counts as success, as
            // in the other delete methods.
            int Status = this.DataContext.AbsenceRequestDelete(CurrentUser.UserID, jobAbsenceId);
            if (Status != 0)
                ThrowExceptionFromErrorID(Status);
        }

        public void MultiApprove(int UserId, int Approvertype, List<int> approveList)
        {
            int Status = 0;
            foreach (int _apprvId in approveList)
            {
                Status = 0;
                // Each id in approveList is approved with the given Approvertype as the current
                // user; an empty list makes no calls.
                Status = this.DataContext.AdministrativeApproval(CurrentUser.UserID, Approvertype, _apprvId);
                // The loop stops at the first failed approval and raises an error. Earlier
                // ids stay approved and later ids are left untouched.
                if (Status != 0)
                {
                    ThrowExceptionFromErrorID(Status);
                }
            }
        }

        public IQueryable<JobReqUnsettledResult> JobReqUnsettled()
        {
            // Returns the procedure's rows without adding any filter or ordering here.
            return this.DataContext.JobReqUnsettled();
        }

        /// <summary>
        /// userId is unused; the status is set for CurrentUser.UserID, as the purchase order management sets it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke]
        public void SetJobReqStatus(int userId, int reqId, int newStatusId)
        {
            // The three trailing arguments are fixed as two empty strings around a null.
            int status = this.DataContext.JobReqSetStat(CurrentUser.UserID, reqId, newStatusId, "", null, "");
            if (status != 0)
                ThrowExceptionFromErrorID(status);
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        public void AdminFollowUpJobMileageRemoveMulti(IEnumerable<int> mecs)
        {
            foreach (int jobMileageId in mecs)
            {
                // Mileage entries are deleted one call at a time. A failure partway leaves the
                // earlier ids deleted and, once ThrowExceptionFromErrorID throws, stops the loop.
                int status = this.DataContext.JobMileageDelete(CurrentUser.UserID, jobMileageId);
                if (status != 0)
                    ThrowExceptionFromErrorID(status);
            }
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        public void JobMileageRejectSelected(int mileageId, string rejectComment)
        {
            // Rejects a single mileage entry, unlike the sequence-based reject methods for
            // material expenses and allowances.
            int status = this.DataContext.JobMileageReject(CurrentUser.UserID, mileageId, rejectComment);
            if (status != 0)
                ThrowExceptionFromErrorID(status);
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        public void JobSubsistenceAllowanceDeleteSP(int? jobSubsistenceId)
        {
            int status = this.DataContext.JobSubsistenceAllowanceDelete(CurrentUser.UserID, jobSubsistenceId);
            if (status != 0)
                ThrowExceptionFromErrorID(status);
        }

        /// <summary>
        /// The uid parameter is ignored, as in JobMatExpRejectSP; each allowance is rejected for the logged-in user.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke]
        public void JobSubsistenceAllowanceRejectSP(int? uid, IEnumerable<int> jobSubsistence, string rejectComment)
        {
            foreach (int jobSubsistenceAllowanceId in jobSubsistence)
            {
                // Uses the same stop-at-first-failure loop as JobMatExpRejectSP, with one
                // procedure call per allowance id.
                int status = this.DataContext.JobSubsistenceAllowanceReject(CurrentUser.UserID, jobSubsistenceAllowanceId, rejectComment);
                if (status != 0)
                    ThrowExceptionFromErrorID(status);
            }
        }
    }
}
