/*
 * Builds JobFolder records for a job, either from a folder setup or by copying an existing folder
 * to another job, and stamps each with the given update type, resource and date.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Jobs.Logic;

public class JobFolderConverter : IJobFolderConverter
{
    public JobFolder ConvertToJobFolder(JobFolderSetup jobFolderSetup, int jobId, bool primary, int updateType, int updateResourceId, DateTime updateDate)
    {
        // The null-conditional makes a null setup and a setup without a storage provider both
        // throw here, and in both cases the reported parameter name is StorageProviderId.
        if (jobFolderSetup?.StorageProviderId == null)
        {
            throw new ArgumentNullException(nameof(jobFolderSetup.StorageProviderId));
        }
        
        // The setup's Id becomes JobFolderId, and Primary comes from the caller rather than the
        // setup.
        return new JobFolder()
        {
            JobFolderId = jobFolderSetup.Id,
            JobId = jobId,
            Primary = primary,
            StorageProviderId = jobFolderSetup.StorageProviderId.Value,
            FolderRootUnc = jobFolderSetup.FolderRootUnc,
            ClientSubFolder = jobFolderSetup.ClientSubfolder,
            UseProjectFolder = jobFolderSetup.UseProjectFolder,
            UseCustomerFolder = jobFolderSetup.UseCustomerFolder,
            UpdateType = updateType,
            UpdateResourceId = updateResourceId,
            UpdateDate = updateDate
        };
    }

    public JobFolder DuplicateJobFolder(JobFolder jobFolder, int jobId, int updateType, int updateResourceId, DateTime updateDate)
    {
        if (jobFolder == null)
        {
            throw new ArgumentNullException(nameof(jobFolder));
        }

        // Keeps the source's JobFolderId, Primary flag and folder settings; only the job id and
        // the three update values are replaced.
        return new JobFolder()
        {
            JobFolderId = jobFolder.JobFolderId,
            JobId = jobId,
            Primary = jobFolder.Primary,
            StorageProviderId = jobFolder.StorageProviderId,
            FolderRootUnc = jobFolder.FolderRootUnc,
            ClientSubFolder = jobFolder.ClientSubFolder,
            UseProjectFolder = jobFolder.UseProjectFolder,
            UseCustomerFolder = jobFolder.UseCustomerFolder,
            UpdateType = updateType,
            UpdateResourceId = updateResourceId,
            UpdateDate = updateDate
        };
    }
}
