/*
 * Reads and updates a resource's folder data and finds the jobs that use a customer's folder. The
 * folder lists come from table-valued functions that take the resource id as a parameter.
 * UpdateResourceFolder first runs a stored procedure that outputs a folder name, then stores that
 * name on the resource row. The job lookup joins job folders to their setup, their job, the job's
 * customer project and that project's resource.
 */
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Resources.DataAccess
{
    /// <summary>
    /// A context for encapsulating SQL queries relating to a resource and its data.
    /// </summary>
    /// <param name="dbConnector">A Db Connector.</param>
    public class ResourcesDbContext(IDbConnector dbConnector) : IResourcesDbContext
    {
        private readonly IDbConnector _dbConnector = dbConnector;

        public async Task<GetResourceFolderUncListResultDTO> GetContactFolderList(int resourceId)
        {
            var result = await _dbConnector.Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetContactFolderUncList(@resourceId)", new { resourceId });

            // Only the first row is kept, or null when the function returns no rows.
            return result.FirstOrDefault();
        }

        public async Task<GetResourceFolderUncListResultDTO> GetResourceFolderList(int resourceId)
        {
            var result = await _dbConnector.Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)", new { resourceId });

            // Same as the contact version: the first row, or null when there is none.
            return result.FirstOrDefault();
        }

        public async Task UpdateResourceFolder(int userId, int resourceId)
        {
            using var proc = _dbConnector.Db.SqlProc("ResFolderCreateName", new { userId, resourceId });

            // The output parameter has to be added before execution, and its Value is read only
            // after ExecuteNonQueryAsync has filled it.
            var foldername = proc.AddParam("FolderName", null, ParameterDirection.Output);

            await proc.ExecuteNonQueryAsync();

            // Only the ResourceFolder column of the row with resourceId is written. The other
            // properties of the new Resource object are not saved.
            await _dbConnector.Db.UpdateOnlyFieldsAsync(new Resource { ResourceFolder = (string)foldername.Value },
                                                        onlyFields: x => new { x.ResourceFolder },
                                                        where: x => x.Id == resourceId);
        }

        public async Task<List<(int JobId, int JobFolderId)>> GetJobIdListUsingClientFolder(int resourceId)
        {
            // Only folders with UseCustomerFolder set and an active setup are kept, and only where
            // the job's project belongs to resourceId. For example, two such jobs with one folder
            // each give two (JobId, JobFolderId) pairs.
            var query = _dbConnector.Db.From<JobFolder>()
                        .Join<Job>((jf, j) => jf.JobId == j.Id)
                        .Join<JobFolderSetup>((jf, jfs) => jf.JobFolderId == jfs.Id)
                        .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                        .Join<CustomerProject, Resource>((cp, r) => cp.ResourceId == r.Id)
                        .Where<JobFolder, JobFolderSetup, Resource>((jf, jfs, r) => jf.UseCustomerFolder && jfs.Active && r.Id == resourceId)
                        .Select(x => new { x.JobId, x.JobFolderId });

            return await _dbConnector.Db.SelectAsync<(int JobId, int JobFolderId)>(query);
        }
    }
}
