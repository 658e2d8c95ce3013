using ServiceStack;
using WorkBook.RestEngine;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Documents.Module.Services
{

	public partial class DocumentsService : WorkBookService
	{

		public async Task<List<JobFolderSetup>> GetAsync(JobFoldersRequest request)
		{
			SqlExpression<JobFolderSetup> jfsSql = Db.From<JobFolderSetup>();

			// With no JobId, every template is returned unfiltered, inactive ones included.
			if (request.JobId != null)
			{
				// Get the job.
				var job = await ResolveAsync(new JobRequest { Id = request.JobId.Value });
				// A setup must pass every filter on this branch to be returned. FolderType 1 and a
				// non-null StorageProviderId restrict it to active standard folders tied to a
				// storage location.
				jfsSql.Where(jfs => jfs.Active == true && jfs.FolderType == 1 && jfs.StorageProviderId != null);

				// Filter only those relevant to this job / company
				jfsSql.Where(jfs => jfs.CompanyId == null || jfs.CompanyId == job.CompanyId);

				// Filter only those relevant to this job / deparment
				jfsSql.Where(jfs => jfs.DepartmentId == null || jfs.DepartmentId == job.CompanyDepartmentId);

				// Filter out job already created folders.
				var jfs = await Db.SelectAsync(Db.From<JobFolder>().Where(jf => jf.JobId == request.JobId));
				// Excludes setups whose Id already appears as a JobFolderId on this job, so each
				// setup yields at most one folder per job. If the job has no folders yet, the list
				// is empty and nothing is excluded.
				jfsSql.WBNotIn(jfs => jfs.Id, jfs.Select(x => x.JobFolderId));

				// Return the Job Folder Setups.
				return await Db.WBSelectAsync(jfsSql);
			}
			else
				return await Db.SelectAsync(jfsSql);
		}
	}
}
