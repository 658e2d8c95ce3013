/*
 * Exposes the job type tables to the client. The query methods return ordered, filtered
 * IQueryables that the client can filter further. The insert, update and delete methods only queue
 * changes on the data context for the change set being submitted. Updates attach the client's
 * entity with its original from the ChangeSet, so only changed columns are written. Deletes attach
 * first because this context does not track the client's entity. The merge runs at once through a
 * stored procedure and turns a nonzero return code into an exception.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.JobTypes
{
    /// <summary>
    /// The job type setup (the client's JobTypeDomainContext, JobTypes view and its merge dialog): the job types with
    /// their details and the details' values, the price / plan templates and check lists they point at, the grids'
    /// edits, and the merge of one job type into another through dbo.JobTypeReplace (as the settings module runs it; the dialog does not copy over the original).
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class JobTypeDomainService : WorkBookDomainService<JobTypeDataClassesDataContext>
    {
        public IQueryable<SysJobtype> GetSysJobType()
        {
            return this.DataContext.SysJobtypes.OrderBy(j => j.JobtypeNavn);
        }

        /// <summary>
        /// Leaves out the job type being merged, so the merge list cannot offer it as its own
        /// replacement.
        /// </summary>
        public IQueryable<SysJobtype> GetSysJobTypesForMergeACB(int jobTypeId)
        {
            return this.DataContext.SysJobtypes.Where(j => j.JobTypeID != jobTypeId).OrderBy(j => j.JobtypeNavn);
        }

        public IQueryable<SysJobTypeDetail> GetSysJobTypeDetail(int jobTypeId)
        {
            // Ordered by DetailIndex, so a job type's details always come back in the same
            // sequence.
            return this.DataContext.SysJobTypeDetails.Where(d => d.JobTypeID == jobTypeId).OrderBy(d => d.DetailIndex);
        }

        public IQueryable<SysJobTypeDetailValue> GetSysJobTypeDetailValue(int detailId)
        {
            return this.DataContext.SysJobTypeDetailValues.Where(v => v.SysJobTypeDetailId == detailId);
        }

        public IQueryable<PicListTemplate> GetPickListTemplates()
        {
            return this.DataContext.PicListTemplates.OrderBy(p => p.TemplateName);
        }

        /// <summary>
        /// Unlike the other lists this one has no ordering, so rows come back in whatever order the
        /// database returns.
        /// </summary>
        public IQueryable<SetupChkList> GetSetupChkList()
        {
            return this.DataContext.SetupChkLists;
        }

        public void InsertSysJobtype(SysJobtype sysJobtype)
        {
            // Only queues the insert. The row is written when the context's changes are submitted.
            this.DataContext.SysJobtypes.InsertOnSubmit(sysJobtype);
        }

        public void UpdateSysJobtype(SysJobtype currentSysJobtype)
        {
            this.DataContext.SysJobtypes.Attach(currentSysJobtype, this.ChangeSet.GetOriginal(currentSysJobtype));
        }

        /// <summary>
        /// An entity arriving from the client is not tracked by this context. It must be attached
        /// before DeleteOnSubmit, which throws InvalidOperationException for an unattached entity.
        /// </summary>
        public void DeleteSysJobtype(SysJobtype sysJobtype)
        {
            this.DataContext.SysJobtypes.Attach(sysJobtype);
            this.DataContext.SysJobtypes.DeleteOnSubmit(sysJobtype);
        }

        public void InsertSysJobTypeDetail(SysJobTypeDetail sysJobTypeDetail)
        {
            this.DataContext.SysJobTypeDetails.InsertOnSubmit(sysJobTypeDetail);
        }

        public void UpdateSysJobTypeDetail(SysJobTypeDetail currentSysJobTypeDetail)
        {
            this.DataContext.SysJobTypeDetails.Attach(currentSysJobTypeDetail, this.ChangeSet.GetOriginal(currentSysJobTypeDetail));
        }

        public void DeleteSysJobTypeDetail(SysJobTypeDetail sysJobTypeDetail)
        {
            this.DataContext.SysJobTypeDetails.Attach(sysJobTypeDetail);
            this.DataContext.SysJobTypeDetails.DeleteOnSubmit(sysJobTypeDetail);
        }

        public void InsertSysJobTypeDetailValue(SysJobTypeDetailValue sysJobTypeDetailValue)
        {
            this.DataContext.SysJobTypeDetailValues.InsertOnSubmit(sysJobTypeDetailValue);
        }

        public void UpdateSysJobTypeDetailValue(SysJobTypeDetailValue currentSysJobTypeDetailValue)
        {
            this.DataContext.SysJobTypeDetailValues.Attach(currentSysJobTypeDetailValue, this.ChangeSet.GetOriginal(currentSysJobTypeDetailValue));
        }

        public void DeleteSysJobTypeDetailValue(SysJobTypeDetailValue sysJobTypeDetailValue)
        {
            this.DataContext.SysJobTypeDetailValues.Attach(sysJobTypeDetailValue);
            this.DataContext.SysJobTypeDetailValues.DeleteOnSubmit(sysJobTypeDetailValue);
        }

        /// <summary>
        /// Runs outside the change set, directly when the client invokes it.
        /// </summary>
        [Invoke]
        public void SysJobTypeMerge(int? jobTypeId, int? replaceId)
        {
            // Passes the current user's id, both ids unchanged (nulls included) and false as the
            // last argument. A return code of 0 means success. ThrowExceptionFromErrorID turns any
            // other value into an exception, so the client sees the failure.
            int errorId = this.DataContext.JobTypeReplace(CurrentUser.UserID, jobTypeId, replaceId, false);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
