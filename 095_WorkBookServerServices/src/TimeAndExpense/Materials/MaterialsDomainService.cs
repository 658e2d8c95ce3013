/*
 * Exposes material expense data to RIA Services clients, using the MaterialsDataClassesDataContext
 * held by the base class. The JobMaterialList queries return IQueryable results limited to rows
 * whose EmployeeId equals CurrentUser.UserID, so passing another employee's row ID returns no row.
 * Insert, update and delete methods only record pending changes on the DataContext. The Invoke
 * methods call database routines directly and hand any nonzero result code to
 * ThrowExceptionFromErrorID.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


// Implements application logic using the MaterialsDataClassesDataContext context.

namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
    /// <summary>
    /// RIA Services checks these attributes before any method below runs: the caller must be
    /// authenticated and hold the Employee role.
    /// </summary>
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class MaterialsDomainService : WorkBookDomainService<MaterialsDataClassesDataContext>
    {
        /// <summary>
        /// Get list of expenses for current user
        /// </summary>
        public IQueryable<JobMaterialList> GetJobMatExpForUser(int userId, int approvelStatus)
        {
            // A status of 100 selects all of the current user's rows. For example, approvelStatus
            // 2 returns rows with ApprovalStatus 2 and the user's EmployeeId, while 100 drops the
            // status condition.
            int currentUserId = CurrentUser.UserID;
            if (approvelStatus != 100)
                return base.DataContext.JobMaterialLists.Where(x => x.ApprovalStatus == approvelStatus && x.EmployeeId == currentUserId);
            else
                return base.DataContext.JobMaterialLists.Where(x => x.EmployeeId == currentUserId);
        }

        /// <summary>
        /// One of the current user's expense lines, read again after an edit
        /// </summary>
        public IQueryable<JobMaterialList> GetJobMatExpSingle(int jobMatExpId)
        {
            int currentUserId = CurrentUser.UserID;
            // Returns an empty result, not an error, when the ID exists but belongs to another
            // employee.
            return base.DataContext.JobMaterialLists.Where(x => x.ID == jobMatExpId && x.EmployeeId == currentUserId);
        }

        #region JobMatExpForUser

        /// <summary>
        /// Update an existing record.
        /// </summary>
        public void UpdateJobMatExpForUserResult(JobMaterialList entity)
        {
#pragma warning disable 0168
            ((global::System.Data.Linq.Table<JobMaterialList>)(base.DataContext.JobMaterialLists)).Attach(entity, base.ChangeSet.GetOriginal(entity));
#pragma warning restore 0168
        }

        /// <summary>
        /// Insert a new record.
        /// </summary>
        public void InsertJobMatExpForUser(JobMaterialList entity)
        {
            // Only queues the insert; nothing reaches the database until the context's changes are
            // submitted.
            base.DataContext.JobMaterialLists.InsertOnSubmit(entity);
        }

        /// <summary>
        /// Delete an existing record.
        /// </summary>
        public void DeleteJobMatExpForUser(JobMaterialList entity)
        {
            // DeleteOnSubmit accepts only an entity the DataContext tracks, so the entity received
            // from the client is attached first.
            base.DataContext.JobMaterialLists.Attach(entity);
            base.DataContext.JobMaterialLists.DeleteOnSubmit(entity);
        }

        #endregion JobMatExpForUser

        #region JobMatExp

        /// <summary>
        /// Get list of expenses
        /// </summary>
        public IQueryable<JobMatExp> GetJobMatExp()
        {
            // Unlike the JobMaterialList queries, this returns JobMatExp rows with no per-user
            // filter.
            return DataContext.JobMatExps;
        }

        public IQueryable<JobListForMaterialEntry> GetJobListForMaterial(int userId)
        {
            // Rows come from the context's GetJobListForMaterialEntry routine, called with the
            // signed-in user's ID.
            return base.DataContext.GetJobListForMaterialEntry(CurrentUser.UserID);
        }

        public IQueryable<wbMaterials> GetWbMat()
        {
            // Keeps only rows with MatType 1 that are active, ordered by IndexNo.
            return base.DataContext.wbMaterials.Where(x => x.MatType == 1 && x.Active == true).OrderBy(x => x.IndexNo);
        }

        /// <summary>
        /// Update an existing record.
        /// </summary>
        public void UpdateJobMatExp(JobMatExp entity)
        {
#pragma warning disable 0168
            ((global::System.Data.Linq.Table<JobMatExp>)(base.DataContext.JobMatExps)).Attach(entity, base.ChangeSet.GetOriginal(entity));
#pragma warning restore 0168
        }

        /// <summary>
        /// Insert a new record.
        /// </summary>
        public void InsertJobMatExp(JobMatExp entity)
        {
            base.DataContext.JobMatExps.InsertOnSubmit(entity);
        }

        /// <summary>
        /// Delete an existing record.
        /// </summary>
        public void DeleteJobMatExp(JobMatExp entity)
        {
            ((global::System.Data.Linq.Table<JobMatExp>)(base.DataContext.JobMatExps)).Attach(entity);
            base.DataContext.JobMatExps.DeleteOnSubmit(entity);
        }

        [Invoke]
        public int JobMatExpApprove(int userId, int jobMatExpId)
        {
            int retVal = 0;
            // A result of 0 means success; any other value is passed to ThrowExceptionFromErrorID
            // before the method returns.
            retVal = base.DataContext.JobMatExpApprove(CurrentUser.UserID, jobMatExpId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return retVal;
        }

        public void MultiMaterialDelete(int userId, List<int> deleteList)
        {
            // Each ID is sent in its own JobMatExpDelete call, in list order. An empty list makes
            // no calls, and a null list throws NullReferenceException at the foreach.
            foreach (int id in deleteList)
            {
                int retVal = 0;
                retVal = base.DataContext.JobMatExpDelete(CurrentUser.UserID, id);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }
        }

        [Invoke]
        public int JobMatExpDelete(int userId, int jobMatExpId)
        {
            int retVal = 0;
            retVal = base.DataContext.JobMatExpDelete(CurrentUser.UserID, jobMatExpId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return retVal;
        }

        [Invoke]
        public int? JobMatExpDuplicate(int userId, int jobMatExpId)
        {
            int? newJobMatExpId = null;
            int retVal = 0;
            // The routine writes the new row's ID into newJobMatExpId through the ref argument.
            // That variable starts as null and is returned as is, so the caller gets null if the
            // routine leaves it unset.
            retVal = base.DataContext.JobMatExpDuplicate(CurrentUser.UserID, jobMatExpId, ref newJobMatExpId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return newJobMatExpId;
        }

        [Invoke]
        public int JobMatExpAdd(int resourceId, int jobId)
        {
            int? newJobMatExpId = null;
            int retVal = 0;
            // Passes the signed-in user's ID together with the given resourceId and jobId, and
            // receives the new row's ID through the ref argument.
            retVal = base.DataContext.JobMatExpAdd(CurrentUser.UserID, resourceId, jobId, ref newJobMatExpId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return retVal;
        }

        #endregion JobMatExp
    }
}
