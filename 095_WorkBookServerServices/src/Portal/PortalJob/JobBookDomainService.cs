/*
 * Exposes portal job operations to authenticated clients in the Portal role, reading jobs,
 * companies, customers, projects and dimension values through the data context, and scoping most
 * calls by the current user's id. Query methods return IQueryable results that RIA Services can
 * filter and page further, while Invoke methods run once and return plain values. The lookups
 * chain by id: GetCompany yields company ids for GetCustomersForNewJob, whose customer ids feed
 * GetProjectForNewJob and GetDimensionDefaultValue, and those values are the inputs
 * PortalCreateJobSP takes.
 */
using System.Linq;
using WorkBook.Utility;
// using WorkBook.LicenseServer; (namespace held by no part)
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using System.Data;

namespace WorkBook.Server.Services.Portal.PortalJob
{
    [RequiresAuthentication, RequiresRole("Portal"), EnableClientAccess()]
    public partial class JobBookDomainService : WorkBookDomainService<JobBookDataClassesDataContext>
    {
        public IQueryable<PortalJobList01Result> GetPortalJobList01(int? jobStatusFilter)
        {            
            // The status filter goes straight to the procedure, and AsQueryable adapts the result
            // to the IQueryable return type a RIA query method needs.
            return DataContext.PortalJobList01(CurrentUser.UserID, jobStatusFilter).AsQueryable();
        }

        public IQueryable<PortalJobStatusFilterResult> GetPortalJobStatusFilter()
        {
            return DataContext.PortalJobStatusFilter(CurrentUser.UserID).AsQueryable();
        }

        public IQueryable<Job> GetJobs()
        {
            // Runs the job list with no status filter and materializes the job ids with ToList, so
            // the Where below becomes a Contains over a local list; an empty list yields no jobs.
            var jobIds = DataContext.PortalJobList01(CurrentUser.UserID, null).Select(x => x.JobID).ToList();
            return DataContext.Jobs.Where(x => jobIds.Contains(x.JobID));
        }
        
        /// <summary>
        /// Accepts a submitted change to a job list row and does nothing with it.
        /// </summary>
        public void UpdatePortalJobList01Result(PortalJobList01Result job)
        {

        }

        public int JobChangeStatus(int? jobid, int statusId, DateTime? newJobCloseDate)
        {
            // Passes null as the fourth procedure argument and returns the procedure's integer
            // result unchanged.
            int result = DataContext.JobStatusChange(CurrentUser.UserID, jobid, statusId, null, newJobCloseDate);
            return result;
        }

        public IQueryable<CompPortal> GetCompany()
        {
            // These are the current user's access rows where both the create-job flag and the
            // job-access flag are true; the query is not run here but is composed into the next
            // one.
            var query1 = from x in DataContext.ResourceCompanyAccesses
                         where x.AllowCreateJob == true &&
                         x.AllowJobAccess == true &&
                         x.ResourceId == CurrentUser.UserID
                         select x;

            // Keeps only companies whose id appears among those access rows, so a company with
            // just one of the two flags set is left out.
            var result = from z in DataContext.CompPortals
                         where (from x in query1 select x.CompId).Contains(z.CompID)
                         select z;

            return result.OrderBy(z => z.CompName);
        }

        [Invoke]
        public bool HasAccess(int settingId)
        {
            // A missing setting row and any value other than the exact string "1", such as "true"
            // or " 1", both yield false.
            var setting = DataContext.ResSettings.FirstOrDefault(x => x.ResId == CurrentUser.UserID && x.SettingId == settingId);
            return (setting != null && setting.SettingValue == "1");
        }


        public IQueryable<PortalJobListGanttViewResult> GetPortalJobListGanttView(int? jobStatusFilter, int? taskStatus)
        {
            var result = DataContext.PortalJobListGanttView(CurrentUser.UserID, jobStatusFilter, taskStatus).AsQueryable();
            return result;
        }
        
        /// <summary>
        /// Accepts a submitted Gantt row update and does nothing with it; the insert and delete
        /// methods below are empty in the same way.
        /// </summary>
        public void UpdatePortalJobListGanttViewResult(PortalJobListGanttViewResult entity)
        {

        }

        public void InsertPortalJobListGanttViewResult(PortalJobListGanttViewResult entity)
        {

        }
        
        public void DeletePortalJobListGanttViewResult(PortalJobListGanttViewResult entity)
        {

        }

        [Invoke]
        public DimensionGetValueListResult[] GetDimension(int companyId, int dimensionId)
        {
            return DataContext.DimensionGetValueList(CurrentUser.UserID, companyId, dimensionId).ToArray();
        }

        [Invoke]
        public int PortalCreateJobSP(int? compId, int? departmentId, int? customerId, int? projectId, int? jobTypeId, DateTime? deliveryDate, string jobName)
        {
            int? jobIdResult = null;
            // The new job id comes back through the ref argument, not the return value, and null
            // is passed as the ninth procedure argument.
            DataContext.PortalCreateJob(CurrentUser.UserID, compId, departmentId, customerId, projectId, jobTypeId, deliveryDate, jobName, null, ref jobIdResult);
            // A null id becomes an ArgumentNullException, so the caller never receives a job id
            // that was not set.
            if (!jobIdResult.HasValue)
                throw new ArgumentNullException("jobIdResult", "The Portal Create Job procedure returned a job id of null");

            return jobIdResult.Value;
        }

        public IQueryable<JobNewCustList> GetCustomersForNewJob(int compId)
        {
            // Limits customers to those listed for the current user in the given company, sorted
            // by customer name.
            var result = DataContext.JobNewCustLists
                            .Where(x => x.EmpId == CurrentUser.UserID && x.CompId == compId)
                            .OrderBy(z => z.CustName);
            return result;
        }

        public IQueryable<RessProjekter> GetProjectForNewJob(int customerId)
        {
            // Projects are matched on the customer id, but the Any clause returns nothing unless
            // that customer is listed for the current user in some company; projects whose status
            // is false are excluded.
            var result =    from r in DataContext.RessProjekters
                            where r.RessID == customerId && r.ProjektStatus != false
                               && DataContext.JobNewCustLists.Any(x => x.EmpId == CurrentUser.UserID && x.CustId == customerId)
                            orderby r.ProjektNavn
                            select r;
            return result.AsQueryable();
        }

        [Invoke]
        public int? GetDimensionDefaultValue(int companyId, int customerId, int? customerContactId, int dimensionNumber)
        {
            // Unlike the other calls, this one passes no user id; null fills the third argument,
            // and a null result is returned as is.
            int? result = DataContext.GetDimensionDefaultValue(companyId, customerId, null, customerContactId, dimensionNumber);
            return result;
        }
   }
}
