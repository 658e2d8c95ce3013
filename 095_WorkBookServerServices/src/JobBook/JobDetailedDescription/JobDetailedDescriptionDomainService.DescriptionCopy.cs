namespace WorkBook.Server.Services.JobBook.JobDetailedDescription
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    // The copy of a detailed description (the client's DetailedDescriptionCopyFrom dialog): the jobs that have one,
    // a job's descriptions, the saved templates, the job type detail values, and the copy of another job's
    // description or of a saved template into the job.
    public partial class JobDetailedDescriptionDomainService
    {
        [RequiresRole("Employee", "Portal")]
        public IQueryable<JobsWithJobDetail> getJobsWithJobDetails()
        {
            return this.DataContext.JobsWithJobDetails.OrderBy(j => j.JobID);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<JobDetail> getJobDetail(int jobId)
        {
            return this.DataContext.JobDetails.Where(d => d.JobId == jobId);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<PicListTemplate> GetDescriptionTemplates()
        {
            return this.DataContext.PicListTemplates.Where(t => t.PicType == 1).OrderBy(t => t.TemplateName);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<SysJobTypeDetailValue> GetSysJobTypeDetailValues()
        {
            return this.DataContext.SysJobTypeDetailValues;
        }

        // Copies the selected description into the job's description (or a new one); returns the description's id.
        [RequiresRole("Employee")]
        [Invoke]
        public int JobDetailCopyDataSP(int fromJobId, int fromDetailId, int selectedDetailId, bool createNew)
        {
            int? detailId = fromDetailId;
            int errorId = this.DataContext.JobDetailCopyData(CurrentUser.UserID, fromJobId, selectedDetailId, ref detailId, createNew, null);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
            return detailId.GetValueOrDefault();
        }

        // Copies the saved template (its description) into a new description of the job.
        [RequiresRole("Employee")]
        [Invoke]
        public void GetOurSavedDetailedDescriptionTemplate(int detailId, int currentJobId)
        {
            int? newDetailId = null;
            int errorId = this.DataContext.JobDetailCopyData(CurrentUser.UserID, currentJobId, detailId, ref newDetailId, true, null);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
