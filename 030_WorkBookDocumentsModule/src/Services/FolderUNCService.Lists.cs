using ServiceStack.OrmLite;
using WorkBook.RestEngine;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Documents.Module.Services
{
    /// <summary>
    /// The folder list FolderUNCService answers with, written from its callers: the database function
    /// dbo.GetJobFolderUncList(JobId, IsPortalUser) gives one row a job folder (its storage provider, the folder's UNC
    /// path, primary or not, the setup's sub folder structure and root path), as 074's job file service and 095's storage
    /// provider service read it; a portal user's session asks for the folders a portal user sees.
    /// </summary>
    public partial class FolderUNCService
    {
        private async Task<List<GetJobFolderUncListResultDTO>> GetJobFolderUncList(int jobId)
        {
            var folders = await Db.SqlListAsync<GetJobFolderUncListResultDTO>(
                "SELECT * FROM dbo.GetJobFolderUncList(@JobId, @IsPortalUser)",
                new { JobId = jobId, IsPortalUser = UserSession.PortalUser });

            // JobId is not a column of the result row (the DTO ignores it): it is the job asked for.
            folders.ForEach(x => x.JobId = jobId);

            return folders;
        }
    }
}
