/*
 * Serves subsistence allowance records and job lists to clients, and only to authenticated users
 * in the Employee role. The job allowance query first loads related rows eagerly. It then checks
 * that the caller may see the requested employee, fills a creditor display text and filters by
 * status if asked. Add, delete and approve pass the signed-in user's id, not the client's user
 * parameter, to data context procedures. They hand any nonzero return code to
 * ThrowExceptionFromErrorID. Update attaches a client-edited entity against its original from the
 * change set.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server;
using WorkBook.Server.Helpers;
using WorkBook.StorageProvider;
using System.ServiceModel.DomainServices.Hosting;

namespace WorkBook.Server.Services.TimeAndExpense
{
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class SubsistenceAllowanceDomainService : WorkBookDomainService<SubsistenceAllowanceDataClassesDataContext>
    {

        public IQueryable<JobSubsistenceAllowance> GetJobSubsistenceAllowance(int userId, int? approvedStatus)
        {

            // Loading these relations with each allowance lets the loop below read ArpAccount
            // without a separate query per row.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<JobSubsistenceAllowance>(t => t.Employee2);
            options.LoadWith<JobSubsistenceAllowance>(t => t.Currency);
            options.LoadWith<JobSubsistenceAllowance>(t => t.Comp);
            options.LoadWith<JobSubsistenceAllowance>(t => t.Job);
            options.LoadWith<JobSubsistenceAllowance>(t => t.ArpAccount);
            options.LoadWith<JobSubsistenceAllowance>(t => t.JobSubsistenceAllowanceList);

            // LINQ to SQL refuses a change to LoadOptions once the context has returned results,
            // so this must come before any query.
            DataContext.LoadOptions = options;

            // The employee is the signed-in user or one that the time and material menu's selector offers (the menu's
            // GetEmployees and GetResources); any other is refused.
            if (userId != CurrentUser.UserID && !DataContext.ExecuteQuery<int>("SELECT EmpId FROM dbo.Emp WHERE EmpId = {0} AND (TimeRegApproveManagerResId = {1} OR ManagerResId = {1}) UNION SELECT RessID FROM dbo.Ress WHERE RessID = {0} AND RessAktiv = 1 AND RessTypeID = {2}", userId, CurrentUser.UserID, (int)Menu.ResourceType.StaticResource).Any())
                throw new UnauthorizedAccessException();

            // The query is only defined here; it runs when the loop enumerates it.
            var q = DataContext.JobSubsistenceAllowances.Where(x => x.EmployeeId == userId);

            foreach (JobSubsistenceAllowance job in q)
            {
                // With no creditor account the text is empty; account 4100 named "Hotel" gives
                // "4100 - Hotel".
                if (job.ArpAccount == null)
                {
                    job.CreditorDisplayText = "";
                }
                else
                {
                    job.CreditorDisplayText = job.ArpAccount.ArpAccNo
                                    + " - "
                                    + job.ArpAccount.ArpAccName;
                }
            }
            
            // A status of 100 or null applies no filter and returns all of the employee's
            // allowances. A status of 2 keeps only rows whose ApprovalStatus is 2.
            if (approvedStatus != null)
                if (approvedStatus != 100 || approvedStatus == null)
                    q = q.Where(z => z.ApprovalStatus == approvedStatus);

            return q;
        }

        public IQueryable<JobListForSubsistenceAllowanceEntry> GetJobListForSubsistenceAllowanceEntry(int userId)
        {
            // The list comes straight from the data context call for the given user, with no
            // access check here.
            return DataContext.GetJobListForSubsistenceAllowanceEntry(userId); 
        }

        public IQueryable<SubsistenceAllowance> GetSubsistenceAllowance()
        {
            return DataContext.SubsistenceAllowances;
        }

        public IQueryable<Employee2> GetEmp()
        {
            return DataContext.Employee2s;
        }

        [Invoke()]
        public int JobSubsistenceAllowanceAdd(
            int uID, int empId, int? jobId,int subId, 
            DateTime? fromDateTime, DateTime? toDateTime, decimal units, string comment)
        {
            int? jobSubId = 0;
            int ret = 0;
            // The procedure fills jobSubId through the ref argument, but only the return code
            // leaves this method.
            ret = DataContext.JobSubsistenceAllowanceAdd(CurrentUser.UserID, empId, jobId, subId, fromDateTime, toDateTime, units, comment, ref jobSubId);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            return ret;
        }

        [Invoke()]
        public int JobSubsistenceAllowanceDelete(int userId, int? jobSubId)
        {

            int ret = 0;

            ret = DataContext.JobSubsistenceAllowanceDelete(CurrentUser.UserID, jobSubId);

            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            return ret;
        }

        [Invoke]
        public int JobSubsistenceAllowanceApprove(int userId, List<int> jobSubIds)
        {
            int ret = 0;
            // Ids are approved one call at a time. At the first nonzero code the helper is called
            // and the loop goes no further. An empty list returns 0.
            foreach (int jobSubId in jobSubIds)
            {
                ret = DataContext.JobSubsistenceAllowanceApprove(CurrentUser.UserID, jobSubId);
                if (ret != 0)
                    ThrowExceptionFromErrorID(ret);
            }

            return ret;
        }

        public void UpdateJobSubsistenceAllowance(JobSubsistenceAllowance entity)
        {
            // Only an entity already in the table is attached with its original for change
            // tracking; otherwise the update does nothing.
            if (DataContext.JobSubsistenceAllowances.Contains(entity))
            {
                DataContext.JobSubsistenceAllowances.Attach(entity, this.ChangeSet.GetOriginal(entity));
            }
 
        }

        [Invoke()]
        public decimal? DateGetSubsistenceAllowanceDays(DateTime startDate, DateTime endDate, DateTime? timeStart,
                DateTime? timeEnd, int calculatorUnit)
        {
            // The day count is computed entirely by the data context function, with calculatorUnit
            // passed through unchanged.
            return DataContext.DateGetSubsistenceAllowanceDays(startDate, endDate, timeStart, timeEnd, calculatorUnit);
        }
    }
}
