/*
 * Lists job folder entries together with their current and archive storage providers, and moves a
 * job from one job folder to another. The move is a direct SQL update run on its own connection,
 * outside the LINQ to SQL context that the list query uses.
 */
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
// using WorkBook.Server.Managers.Generic; (namespace held by no part)
using WorkBook.Utility;
using System.Data.SqlClient;

namespace WorkBook.Server.Services.Setup.Documents
{
    // Implements application logic using the StorageSetupDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication()]
    public class JobFolderArchivingDomainService : WorkBookDomainService<StorageSetupDataClassesDataContext>
    {
        public IQueryable<JobFolderCurrentAndArchiveList> GetJobFolderCurrentAndArchiveLists()
        {
            // LINQ to SQL load options must be set before the context runs any query, so they are
            // assigned here before the table is touched. Both provider associations are then
            // fetched together with each row.
            var loadopts = new System.Data.Linq.DataLoadOptions();
            loadopts.LoadWith<JobFolderCurrentAndArchiveList>(x => x.JobFolderArchivingArchiveStorageProvider);
            loadopts.LoadWith<JobFolderCurrentAndArchiveList>(x => x.JobFolderArchivingCurrentStorageProvider);
            this.DataContext.LoadOptions = loadopts;
            // The later OrderBy takes over from the earlier one, so the rows come back ordered by
            // JobID.
            return this.DataContext.JobFolderCurrentAndArchiveLists.OrderBy(x => x.CustName).OrderBy(x => x.JobID);
        }

        /// <summary>
        /// Invoke exposes this method as a direct call from the client. It runs outside the domain
        /// service change set.
        /// </summary>
        [Invoke]
        public void ChangeJobFolder(int jobId, int oldJobFolderId, int newJobFolderId)
        {
            using (var conn = new SqlConnection(MultiHosting.GetConnectionString(true, false)))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Only a row matching both jobId and oldJobFolderId is changed. If no row
                    // matches, nothing is updated and no error is raised. The row's update fields
                    // record the current user and the server time.
                    cmd.CommandText = "update JobFolder set JobFolderId = @newJobFolderId, UpdateType = 3, UpdateResId = @userID, UpdateDate = GETDATE() where JobId = @jobId and JobFolderId = @oldJobFolderId";
                    cmd.Parameters.AddWithValue("userID", CurrentUser.UserID);
                    cmd.Parameters.AddWithValue("newJobFolderId", newJobFolderId);
                    cmd.Parameters.AddWithValue("oldJobFolderId", oldJobFolderId);
                    cmd.Parameters.AddWithValue("jobId", jobId);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
