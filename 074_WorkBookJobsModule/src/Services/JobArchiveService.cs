/*
 * Lists archive folder visualizations and archives a job folder. Archiving checks job access and
 * that the folder belongs to the job. It then moves the folder's documents to the archive storage
 * location and repoints the JobFolder row to the archive folder id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services
{
	[Authenticate]
    [RequiredRole("2")]
	internal class JobArchiveService : WorkBookService
    {
        public async Task<List<JobFolderArchiveListVisualization>> Get(JobFolderArchiveListVisualizationRequest request)
        {
            // Returns every JobFolderArchiveListVisualization row; no field of the request is
            // used.
            return await Db.SelectAsync<JobFolderArchiveListVisualization>();
        }

        public async Task<bool> Post(JobArchiveRequest request)
        {
            // check request permission
            await this.ResolveAsync<bool>(new JobAccessCheckRequest() {Id = request.JobId});

            // SingleAsync gives null when no row matches, so a mismatched folder id or job id
            // is rejected before any file is moved.
            var shortage = await Db.SingleAsync<JobFolder>(x => x.JobFolderId == request.CurrentJobFolderId && x.JobId == request.JobId);
            if (shortage == null)
                throw HttpError.NotFound("Job folder not found");

            // Move document to the archived folder
            await this.ResolveAsync<bool>(new DocumentsModifyRequest {
                Id = request.CurrentStorageProviderId,
                DirectoryPath = request.CurrentJobFolder,
                DestinationProviderId = request.ArchiveStorageProviderId,
                Destination = request.ArchiveJobFolder,
            }, "MOVE");

            // Runs only after the move has succeeded, so a failed move leaves the row pointing at
            // the current folder; the patch targets the row found above by its Id and records who
            // changed it and when, in UTC.
            await (await this.PatchObject<JobFolder>(_userSessionProvider, CreatePatchDictionary(new JobFolder
            {
                Id = shortage.Id,
                JobFolderId = request.ArchiveJobFolderId,
                UpdateType = 3,
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow
            }, true))).Execute(false);

            return true;
        }
    }
}
