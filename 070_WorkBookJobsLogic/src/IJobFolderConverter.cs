/*
 * Declares building a job folder from a folder setup for a job, and copying an existing folder
 * onto another job, each stamped with update type, resource and date.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Jobs.Logic
{
	public interface IJobFolderConverter
	{
		JobFolder ConvertToJobFolder(JobFolderSetup jobFolderSetup, int jobId, bool primary, int updateType, int updateResourceId, System.DateTime updateDate);

		JobFolder DuplicateJobFolder(JobFolder jobFolder, int jobId, int updateType, int updateResourceId, System.DateTime updateDate);
	}
}
