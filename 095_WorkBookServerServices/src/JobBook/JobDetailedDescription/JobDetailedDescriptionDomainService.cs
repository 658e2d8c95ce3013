/*
 * Exposes job detail records, their data lines, vendors, vendor lists, job types, resources and
 * currencies to authenticated RIA clients, with each operation limited to the Employee role or,
 * for some reads and one update, Portal as well. Reads return queryables filtered by job or detail
 * id, which the client can refine further. Simple inserts, updates and deletes only queue changes
 * on the LINQ to SQL data context, which writes them when the change set is submitted. Creating,
 * deleting, copying and line maintenance of job details instead call routines on the data context
 * that return an error id, and any nonzero id is passed to ThrowExceptionFromErrorID.
 */
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription
{
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;

    [RequiresAuthentication]
    [EnableClientAccess()]
    public partial class JobDetailedDescriptionDomainService : WorkBookDomainService<JobDetailedDescriptionDataClassesDataContext>
    {
        /// <summary>
        /// Open to Portal users as well as employees; the rows come back unordered, unlike
        /// GetJobDetailsByJobId.
        /// </summary>
        [RequiresRole("Employee", "Portal")]
        public IQueryable<JobDetail> GetJobDetails(int JobId)
        {
            return this.DataContext.JobDetails.Where(x => x.JobId == JobId);
        }

        [RequiresRole("Employee")]
        public IQueryable<JobDetail> GetJobDetailsByJobId(int jobDetailId)
        {
            // The argument is compared with JobId, not DetailId, so this returns every detail of
            // one job, ordered by DetailId ascending.
            return this.DataContext.JobDetails.Where(item => item.JobId == jobDetailId).OrderBy(d => d.DetailId).AsQueryable();
        }

        [RequiresRole("Employee")]
        public IQueryable<JobDetail> GetJobDetailsByJobDetailId(int jobDetailId)
        {
            // Yields an empty query, not an error, when no detail has this id.
            IQueryable<JobDetail> detailsQuery = this.DataContext.JobDetails.Where(j => j.DetailId == jobDetailId);

            return detailsQuery;
        }

        [RequiresRole("Employee")]
        public void InsertJobDetail(JobDetail jobDetail)
        {
            // Read before the reload below overwrites jobDetail.JobTypeId, so the check further
            // down uses the job type the client sent.
            int jobTypeId = jobDetail.JobTypeId;
            // Filled by the routine through the ref argument with the id of the row it created.
            int? newJobDetailId = null;
            int errorId = this.DataContext.JobDetailCreateNew(CurrentUser.UserID, jobDetail.JobId, jobTypeId, ref newJobDetailId);
            // A nonzero id is handed to ThrowExceptionFromErrorID; the code after this point
            // assumes the row was created.
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
            // The row is created by the routine, not by InsertOnSubmit, so it is read back here;
            // if no row matches, FirstOrDefault returns null and the copies below fail.
            JobDetail newJobDetail = this.DataContext.JobDetails.Where(j => j.DetailId == newJobDetailId).FirstOrDefault();
            // Copies the server-set values onto the client's entity so they flow back to the
            // client with the change set result.
            jobDetail.DetailId = newJobDetail.DetailId;
            jobDetail.JobTypeId = newJobDetail.JobTypeId;
            jobDetail.Stat = newJobDetail.Stat;
            jobDetail.StatResId = newJobDetail.StatResId;
            jobDetail.Title = newJobDetail.Title;
            jobDetail.UpdateDate = newJobDetail.UpdateDate;
            jobDetail.UpdateResId = newJobDetail.UpdateResId;

            // Lines from the job type are added only when one was given; a JobTypeId of 0 leaves
            // the new detail with no lines.
            if (jobTypeId != 0)
            {
                this.InsertMissingLineFromCurrentJobType(newJobDetail);
            }
        }

        [RequiresRole("Employee")]
        public void UpdateJobDetail(JobDetail currentJobDetail)
        {
            // Attaching with the original copy lets the data context compare old and new values
            // and issue an UPDATE on submit.
            this.DataContext.JobDetails.Attach(currentJobDetail, this.ChangeSet.GetOriginal(currentJobDetail));
        }

        [RequiresRole("Employee")]
        public void DeleteJobDetail(JobDetail jobDetail)
        {
            int? errorIdOut = null;
            // Only the return value is checked; errorIdOut is filled but not read.
            int errorId = this.DataContext.JobDetailDelete(CurrentUser.UserID, jobDetail.DetailId, ref errorIdOut);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }

        [RequiresRole("Employee")]
        public IQueryable<JobDetailData> GetJobDetailDatas()
        {
            return this.DataContext.JobDetailDatas;
        }

        [RequiresRole("Employee")]
        public IQueryable<JobDetailData> GetJobDetailDatasById(int detailId)
        {
            return this.DataContext.JobDetailDatas.Where(j => j.DetailId == detailId);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<JobDetailData> GetJobDetailDatasByJobId(int detailId)
        {
            // Load options make each JobDetailData bring its parent JobDetail in the same query;
            // LINQ to SQL rejects setting them once this context has returned query results, so
            // this must run first.
            var loadOptions = new System.Data.Linq.DataLoadOptions();
            loadOptions.LoadWith<JobDetailData>(x => x.JobDetail);
            this.DataContext.LoadOptions = loadOptions;

            // The argument is matched against the parent's JobId, so this returns the data rows of
            // every detail in one job; rows without a parent are excluded.
            return this.DataContext.JobDetailDatas.Where(x => x.JobDetail != null && x.JobDetail.JobId == detailId);
        }

        [RequiresRole("Employee")]
        public void InsertJobDetailData(JobDetailData jobDetailData)
        {
            this.DataContext.JobDetailDatas.InsertOnSubmit(jobDetailData);
        }

        [RequiresRole("Employee")]
        public void InsertJobDetailVendorList(JobDetailVendorList jobDetailVendorList)
        {
            this.DataContext.JobDetailVendorLists.InsertOnSubmit(jobDetailVendorList);
        }

        [RequiresRole("Employee")]
        public void DeleteJobDetailVendorList(JobDetailVendorList jobDetailVendorList)
        {
            // Entities arrive from the client untracked, and LINQ to SQL requires an entity to be
            // attached before DeleteOnSubmit accepts it.
            this.DataContext.JobDetailVendorLists.Attach(jobDetailVendorList);
            this.DataContext.JobDetailVendorLists.DeleteOnSubmit(jobDetailVendorList);
        }

        [RequiresRole("Employee", "Portal")]
        public void UpdateJobDetailData(JobDetailData currentJobDetailData)
        {
            // Unlike the other updates, Portal users may also change data rows.
            this.DataContext.JobDetailDatas.Attach(currentJobDetailData, this.ChangeSet.GetOriginal(currentJobDetailData));
        }

        [RequiresRole("Employee")]
        public void DeleteJobDetailData(JobDetailData jobDetailData)
        {
            this.DataContext.JobDetailDatas.Attach(jobDetailData);
            this.DataContext.JobDetailDatas.DeleteOnSubmit(jobDetailData);
        }

        [RequiresRole("Employee")]
        public IQueryable<SysJobtype> GetSysJobtypes()
        {
            // Sorted by JobtypeNavn for display order.
            return this.DataContext.SysJobtypes.OrderBy(s => s.JobtypeNavn);
        }

        [RequiresRole("Employee")]
        public void InsertSysJobtype(SysJobtype sysJobtype)
        {
            this.DataContext.SysJobtypes.InsertOnSubmit(sysJobtype);
        }

        [RequiresRole("Employee")]
        public void UpdateSysJobtype(SysJobtype currentSysJobtype)
        {
            this.DataContext.SysJobtypes.Attach(currentSysJobtype, this.ChangeSet.GetOriginal(currentSysJobtype));
        }

        [RequiresRole("Employee")]
        public void DeleteSysJobtype(SysJobtype sysJobtype)
        {
            this.DataContext.SysJobtypes.Attach(sysJobtype);
            this.DataContext.SysJobtypes.DeleteOnSubmit(sysJobtype);
        }

        [RequiresRole("Employee")]
        public IQueryable<JobDetailVendor> GetJobDetailVendors()
        {
            return this.DataContext.JobDetailVendors;
        }

        [RequiresRole("Employee")]
        public IQueryable<JobDetailVendor> GetJobDetailVendorsByJobId(int detailId)
        {
            return this.DataContext.JobDetailVendors.Where(j => j.DetailId == detailId);
        }

        [RequiresRole("Employee")]
        public void InsertJobDetailVendor(JobDetailVendor jobDetailVendor)
        {
            this.DataContext.JobDetailVendors.InsertOnSubmit(jobDetailVendor);
        }

        [RequiresRole("Employee")]
        public void UpdateJobDetailVendor(JobDetailVendor currentJobDetailVendor)
        {
            this.DataContext.JobDetailVendors.Attach(currentJobDetailVendor, this.ChangeSet.GetOriginal(currentJobDetailVendor));
        }

        [RequiresRole("Employee")]
        public void DeleteJobDetailVendor(JobDetailVendor jobDetailVendor)
        {
            this.DataContext.JobDetailVendors.Attach(jobDetailVendor);
            this.DataContext.JobDetailVendors.DeleteOnSubmit(jobDetailVendor);
        }

        [RequiresRole("Employee")]
        public IQueryable<ResourceListSimple> GetListOfEmps()
        {
            // Only resources with UseAsVendor equal to 1 are returned.
            return this.DataContext.ResourceListSimples.Where(t => t.UseAsVendor == 1);
        }

        [RequiresRole("Employee")]
        public IQueryable<Ress> GetResses()
        {
            // Keeps rows where LevVis is not false, so a null value also passes if the column
            // allows nulls; sorted by RessNavn.
            return this.DataContext.Resses.Where(r => r.LevVis != false).OrderBy(r => r.RessNavn);
        }

        [RequiresRole("Employee")]
        public void InsertRess(Ress ress)
        {
            this.DataContext.Resses.InsertOnSubmit(ress);
        }

        [RequiresRole("Employee")]
        public void UpdateRess(Ress currentRess)
        {
            this.DataContext.Resses.Attach(currentRess, this.ChangeSet.GetOriginal(currentRess));
        }

        [RequiresRole("Employee")]
        public void DeleteRess(Ress ress)
        {
            this.DataContext.Resses.Attach(ress);
            this.DataContext.Resses.DeleteOnSubmit(ress);
        }

        [RequiresRole("Employee")]
        public IQueryable<JobDetailVendorList> GetDetailVendorListByJobId(int jobId)
        {
            // Sorted by Title, and rows with the same title by VendorResourceId.
            var query = this.DataContext.JobDetailVendorLists.Where(j => j.JobID == jobId).OrderBy(j => j.Title).ThenBy(j => j.VendorResourceId);
            return query;
        }

        [RequiresRole("Employee")]
        public IQueryable<Currency> GetCurrency()
        {
            // Sorted by IsBlocked ascending first, so for a boolean flag unblocked currencies
            // (false) come before blocked ones.
            return this.DataContext.Currencies.OrderBy(c => c.IsBlocked).ThenBy(c => c.CurrencyName).AsQueryable();
        }

        [RequiresRole("Employee")]
        public int JobDetailCreateNew(int? jobId)
        {
            int? newJobDetailId = null;
            // Passes null as the job type, so unlike InsertJobDetail no job type lines are added;
            // the client only receives the new id.
            int errorId = this.DataContext.JobDetailCreateNew(CurrentUser.UserID, jobId, null, ref newJobDetailId);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
            // Value throws if the routine reports success but leaves the id null.
            return newJobDetailId.Value;
        }

        [Invoke]
        [RequiresRole("Employee")]
        public int CopyJobDetail(JobDetail job)
        {
            int? newJobDetailId = null;
            // Duplicates the detail inside the same job (job.JobId); the constant true is passed
            // through unchanged.
            int errorId = this.DataContext.JobDetailDublicate(CurrentUser.UserID, job.DetailId, job.JobId, true, ref newJobDetailId);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
            return newJobDetailId.Value;
        }

        [Invoke]
        [RequiresRole("Employee")]
        public void InsertMissingLineFromCurrentJobType(JobDetail job)
        {
            // Called directly by clients and also by InsertJobDetail right after a detail is
            // created with a job type.
            int errorId = this.DataContext.JobDetailBasicDataAdd(CurrentUser.UserID, job.DetailId, null);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }

        [RequiresRole("Employee")]
        [Invoke]
        public void DeleteLineWithNoData(JobDetail job)
        {
            // Same routine as DeleteAllLines; the boolean argument, false here and true there, is
            // the only difference.
            int errorId = this.DataContext.JobDetailDeleteLines(CurrentUser.UserID, job.DetailId, false, null);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        [RequiresRole("Employee")]
        public void DeleteAllLines(JobDetail job)
        {
            // Passes true where DeleteLineWithNoData passes false.
            int errorId = this.DataContext.JobDetailDeleteLines(CurrentUser.UserID, job.DetailId, true, null);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }

        [RequiresRole("Employee")]
        [Invoke]
        public void SetOrderIndex(int? detailId)
        {
            // A null detailId is passed through unchanged to the routine.
            int errorId = this.DataContext.JobDetailSetIndex(CurrentUser.UserID, detailId);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        [RequiresRole("Employee")]
        public int? PurchaseOrderAndInsertLines(JobDetail job)
        {
            int? newJobDetailId = null;
            // Returns the new id as nullable without calling Value, so a null id reaches the
            // client instead of raising an error.
            int errorId = this.DataContext.JobDetailConvert2NewReq(CurrentUser.UserID, job.JobId, job.DetailId, ref newJobDetailId);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
            return newJobDetailId;
        }

        [Invoke]
        [RequiresRole("Employee")]
        public void SaveDetailedDescriptionTemplate(JobDetail job, string templateName)
        {
            // The constant 1 and the template name are passed through unchanged along with the
            // detail id.
            int errorId = this.DataContext.JobTemplateListUpdate(CurrentUser.UserID, 1, job.DetailId, templateName);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
