/*
 * Serves lookup lists, job and job-status reads and updates, and job status changes to
 * authenticated clients in the Employee role. Most list methods return deferred queries over the
 * service's shared DataContext, sorted by name or title, so any filter or paging the client sends
 * is added before the SQL runs. The update methods attach the client's entity together with its
 * original from the ChangeSet, so the entity is tracked as modified and its changes are written
 * when the change set is submitted. Status changes go through the JobStatusChange stored
 * procedure, always passing the current user's id.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Linq;

using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.Services.Management.BusinessLogic; (namespace held by no part)
using CustGrp = WorkBook.Server.Services.Topbar.JobProperty.CustGrp;
using CustSegment = WorkBook.Server.Services.Topbar.JobProperty.CustSegment;
using DimResult = WorkBook.Server.Services.Topbar.JobProperty.DimResult;

namespace WorkBook.Server.Services.JobBook.Status
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public partial class DimensionsDomainService : WorkBookDomainService<StatusDataClassesDataContext>
    {
        public IQueryable<Division> GetDivisionList()
        {
            // Nothing runs here; the query executes only when enumerated, after the client's own
            // query operators have been composed onto it.
            var x = from division in DataContext.Divisions
                    orderby division.DivisionName
                    select division;

            return x;
        }
        public IQueryable<Country> GetCountryList()
        {
            var x = from country in DataContext.Countries
                    orderby country.CountryName
                    select country;

            return x;
        }
        public IQueryable<Region> GetRegionList()
        {
            var x = from region in DataContext.Regions
                    orderby region.RegionName
                    select region;

            return x;
        }
        public IQueryable<Platform> GetPlatformList()
        {
            var x = from platform in DataContext.Platforms
                    orderby platform.PlatformName
                    select platform;

            return x;
        }
        public IQueryable<QualityLevel> GetQualityLevelList()
        {
            var x = from qualitylevels in DataContext.QualityLevels
                    orderby qualitylevels.QualityLevel1
                    select qualitylevels;

            return x;
        }
        public IQueryable<CustGrp> GetCustGrpList()
        {
            var x = from custgroups in DataContext.CustGrps
                    orderby custgroups.Title
                    select custgroups;

            return x;
        }
        public IQueryable<CustSegment> GetCustSegmentList()
        {
            var x = from custsegments in DataContext.CustSegments
                    orderby custsegments.Title
                    select custsegments;

            return x;
        }
        public IQueryable<Job> GetJob(int jobId)
        {
            // Returns a query of zero or one rows; an unknown id gives an empty result rather than
            // null.
            return from job in DataContext.Jobs
                   where job.JobID == jobId
                   select job;
        }
        public void UpdateJob(Job currentJob)
        {
            // Attaching with the original lets LINQ to SQL treat the entity as modified and
            // compare it against the original. Without the original, the attached entity would
            // count as unchanged and nothing would be written.
            DataContext.Jobs.Attach(currentJob, this.ChangeSet.GetOriginal(currentJob));
        }
        public IQueryable<Ref> GetRefData()
        {
            IEnumerable<Ref> x = null;
            // The aliases map the columns onto Ref's RefId and RefName; only details of dimension
            // 1 are read. Because ExecuteQuery yields an IEnumerable, any operator the client adds
            // through AsQueryable runs in memory, not in SQL.
            x = DataContext.ExecuteQuery<Ref>(@"SELECT DimDtlId AS RefId, DimDtlName as RefName FROM DimensionDetail WHERE DimNum=1");

            return x.AsQueryable();
        }
        
        /// <summary>
        /// ID is numbered by DimNum, then DimDtlId. For example, dimension 1 with details 5 and 7
        /// plus dimension 2 with detail 3 gives IDs 1, 2 and 3, so an ID stays the same only while
        /// the detail rows do.
        /// </summary>
        public IQueryable<DimResult> GetDimResultList()
        {
            // Every detail value of every dimension with its dimension's number and name, numbered as the rows' ID (the key
            // of the DimResults the status data context maps); the client groups the rows by DimNum into its dimension boxes.
            return DataContext.ExecuteQuery<DimResult>(@"SELECT CAST(ROW_NUMBER() OVER (ORDER BY d.DimNum, dd.DimDtlId) AS int) AS ID, d.DimNum, d.DimName, dd.DimDtlId AS RefId, dd.DimDtlName AS RefName FROM dbo.Dimension d INNER JOIN dbo.DimensionDetail dd ON dd.DimNum = d.DimNum").AsQueryable();
        }

        private IEnumerable<T> ExecuteDataQuery<T>(string query)
        {
            // Runs on a newly created data context rather than the service's own, and ToList reads
            // every row before returning.
            return WorkBookDomainService<StatusDataClassesDataContext>.CreateDataContext<StatusDataClassesDataContext>(true).ExecuteQuery<T>(query).ToList();
        }

        private ProfileSettingDomainService settingDS = new ProfileSettingDomainService();

        public IQueryable<RessProjekter> GetProjectByCustomerID(int custID)
        {
            // Only active projects (ProjektStatus true) whose RessID equals the given customer id,
            // ordered by project name.
            var x = from prj in DataContext.RessProjekters
                    where
                        prj.RessID == custID &&
                        prj.ProjektStatus == true
                    orderby prj.ProjektNavn
                    select prj;

            return x.AsQueryable();
        }



        public IQueryable<wbEnumTable> GetEnumTableByID(int? id)
        {
            // The id, null included, is passed unchanged to the EnumTable function. Each row is
            // copied into a new wbEnumTable, so the whole result is read before the method
            // returns.
            var eNum = from e in DataContext.EnumTable(id)
                     select e;

            List<wbEnumTable> rec2 = new List<wbEnumTable>();
            wbEnumTable rec;

            foreach (EnumTableResult r in eNum)
            {
                rec = new wbEnumTable();
                
                rec.EnumVal = r.EnumVal;
                rec.EnumDescr = r.EnumDescr;
                rec2.Add(rec);
            }
            return rec2.AsQueryable();
        }


        [Invoke]
        public void JobStatusChangeSP(int? jobId, int? toStat, bool? acceptWriteOff, DateTime? newEndDate)
        {
            DataContext.JobStatusChange(CurrentUser.UserID, jobId, toStat, acceptWriteOff, newEndDate);
            
        }

        private void GetJobURN(int jobID, out string urn, out int? providerId)
        {
            // SingleOrDefault throws when a job has more than one folder row. With no row, urn
            // becomes empty and providerId null.
            var jobFolder = (from j in DataContext.JobFolderLists
                             where j.JobID == jobID
                            select j).SingleOrDefault();

            urn = jobFolder != null ? jobFolder.UNC : string.Empty;
            providerId = jobFolder != null ? jobFolder.StorageProviderId : (int?)null;

        }

        public JobStatus GetJobStatus(int jobId)
        {
            var x = from jobStats in DataContext.JobStatus
                    where jobStats.JobID == jobId
                    select jobStats;

            // Null when the job has no status row.
            return x.FirstOrDefault();
        }

        public void UpdateJobStatus(JobStatus currentJobStatus)
        {
            JobStatus metaJob = this.ChangeSet.GetOriginal(currentJobStatus);
            DataContext.JobStatus.Attach(currentJobStatus, metaJob);

            // The descriptions are looked up only when the status id itself changed.
            if ((currentJobStatus.JobStatusID != metaJob.JobStatusID))
            {
                var enumTable = GetEnum(33).ToList();

                // An id with no entry in enum list 33 yields "Undefined". Two entries with the
                // same id make SingleOrDefault throw.
                string fromVal = enumTable.Where(
                    e => e.EnumVal == currentJobStatus.JobStatusID).Count() <= 0 ? "Undefined" :
                    enumTable.Where(e => e.EnumVal == currentJobStatus.JobStatusID).SingleOrDefault().EnumDescr;
                
                string toVal = enumTable.Where(
                    e => e.EnumVal == metaJob.JobStatusID).Count() <= 0 ? "Undefined" : 
                    enumTable.Where(e => e.EnumVal == metaJob.JobStatusID).SingleOrDefault().EnumDescr;

                string logText = "Job status changed to: " + currentJobStatus.JobStatusID + " – " + fromVal + " (From: " + metaJob.JobStatusID + " - " + toVal + ")";
                logText += " / Job close date: " + currentJobStatus.AfslutningsDato.ToShortDateString();
            }
        }

        public IQueryable<JobCustomerListView> GetJobCustomerList()
        {
            // The whole view is returned; the client's query narrows it.
            return this.DataContext.JobCustomerListViews;
        }
        public IQueryable<JobAdjustmentCheckValuesResult> GetJobAdjustmentCheckValues(int? jobId, bool? adminApproval)
        {
            return this.DataContext.JobAdjustmentCheckValues(CurrentUser.UserID, jobId, adminApproval);
        }

        // Changes the status of each job that does not raise the adjustment dialog; returns, per job, whether it raises
        // it (then that job is not changed, as the REST service's status change check sends such a job to its adjustment).
        [Invoke]
        public Dictionary<int, bool> ChangeStatusMultiAndCheckAdjustment(IEnumerable<int> jobIds, int status)
        {
            var raisesAdjustment = new Dictionary<int, bool>();
            foreach (int jobId in jobIds)
            {
                // Only the first check row counts. When the procedure returns no row, the job is
                // recorded as not raising the dialog and will be changed.
                var checkValues = this.DataContext.JobAdjustmentCheckValues(CurrentUser.UserID, jobId, false).FirstOrDefault();
                raisesAdjustment[jobId] = checkValues != null && checkValues.RaiseAdjustmentDlg;
            }

            // The changes start only after every job has been checked, so an error during the
            // checks changes no job. A duplicate id is stored once and changed once. For example,
            // ids 4 and 9 with 9 raising the dialog change only job 4 and return {4: false, 9:
            // true}.
            foreach (int jobId in raisesAdjustment.Where(x => !x.Value).Select(x => x.Key))
            {
                JobStatusChangeSP(jobId, status, null, null);
            }

            return raisesAdjustment;
        }
    }
}
