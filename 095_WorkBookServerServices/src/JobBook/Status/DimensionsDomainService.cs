/*
 * Moves a job to another customer or project, then relocates its folders in storage. It reads the
 * job's folder list before and after the database move, matches old and new entries by folder ID,
 * and has the storage provider move each directory from its old path to its new one.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Linq;

using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.Services.Management.BusinessLogic; (namespace held by no part)

namespace WorkBook.Server.Services.JobBook.Status
{
    public partial class DimensionsDomainService
    {
        public JobManMoveCustResult JobManMoveCust(int? jobID, int? toCustID, int? toProjectID)
        {
            // Taken before the move so the old folder paths are still known.
            GetJobFolderUncListResult[] jFs = DataContext.GetJobFolderUncList(jobID, CurrentUser.PortalUser).ToArray();

            int tError = DataContext.JobManMoveCust(CurrentUser.UserID, jobID, toCustID, toProjectID, null);
            // A nonzero code from the database move is handled here, before any folder is touched.
            if (tError != 0)
                ThrowExceptionFromErrorID(tError);

            GetJobFolderUncListResult[] listUNC = DataContext.GetJobFolderUncList(jobID, CurrentUser.PortalUser).ToArray();

            // This inner join keeps only folder IDs found in both lists, so a folder in just one
            // list is never moved.
            var joinJobFolders =  from x in listUNC
                          join y in jFs on x.JobFolderId equals y.JobFolderId
                          select new { oldJobFolder = y, newJobFolder = x };

            foreach (var y in joinJobFolders)
            {
                // A folder with no provider on either side is skipped and leaves the error code
                // unchanged.
                if (y.newJobFolder.StorageProviderId != null && y.oldJobFolder.StorageProviderId != null)
                    
                    if (y.newJobFolder.StorageProviderId != y.oldJobFolder.StorageProviderId)
                        tError = -11;
                    else
                        try
                        {
                            WorkBook.StorageProvider.Base.BaseStorageProvider provider = BusinessLogic.Utilities.GetStorageProvider(y.newJobFolder.StorageProviderId.Value);
                            provider.MoveDirectory(y.oldJobFolder.UNC, y.newJobFolder.UNC);
                        }
                        catch { tError = -11; }
            }

            // ErrorNumber is 0 when every matched folder moved, or -11 when at least one folder was
            // skipped for a provider change or failed to move.
            return new JobManMoveCustResult { ErrorNumber = tError };
        }
    }
}
