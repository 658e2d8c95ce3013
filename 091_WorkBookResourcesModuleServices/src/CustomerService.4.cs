/*
 * Renames a customer project's folder and moves each job's stored documents to match the new name.
 * The handler checks the request, collects the project's job ids, and reads each job's folder
 * paths both before and after writing the new folder name. It pairs the old and new paths by job
 * and folder and issues a storage MOVE for each pair that differs. On the first failure it moves
 * the finished folders back, restores the old folder name and throws. On success it notifies
 * listeners of the document and project changes and returns true.
 */
using Funq;
using ServiceStack;
using System;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ServiceStack.Text;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Attributes; (namespace held by no part)
// using WorkBook.Resources.BusinessModel.Resources; (namespace held by no part)
// using WorkBook.Resources.Logic.Resources; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.Configuration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.ClientRequestsResponses.DocumentsStorage; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.DataAccess.Utility;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.Media;

namespace WorkBook.Resources.Module.Services
{
    public partial class CustomerService : WorkBookService
    {
        public async Task<bool> Post(CustomerProjectFolderRenameRequest request)
        {
            // A missing project ends the request before any query or move runs.
            var projectData = await Db.SingleByIdAsync<CustomerProject>(request.ProjectId);

            if (projectData == null)
            {
                throw new WorkBookMessageException("Customer project not found");
            }


            if (string.IsNullOrWhiteSpace(request.FolderName))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.RenamedFolderCantBeEmpty), MessageEnum.RenamedFolderCantBeEmpty);
            }

            // This runs after the blank check, so it only sees names with visible characters.
            ValidateFolderName(request.FolderName);

            var projectJobIdsQuery =
                    Db.From<Job>()
                      .Where(x => x.ProjectId == request.ProjectId)
                      .Select(x => x.Id);

            var projectJobIds = await Db.SelectAsync<int>(projectJobIdsQuery);

            // These paths must be read before the update below, because the second read reflects
            // the new folder name.
            var oldJobsFolderUNCList = await GetJobFolderUNCList(projectJobIds);
            string oldProjectFolder = projectData.ProjectFolder;

            await Db.ParameterizeUpdateAsync<CustomerProject>(new { Id = projectData.Id, ProjectFolder = request.FolderName });

            var newJojFolderUNCList = await GetJobFolderUNCList(projectJobIds);

            // The join is on both JobId and JobFolderId, so a folder that appears in only one list
            // yields no move. The query is lazy and only runs when it is enumerated below.
            var moveOperationList =
                from oldPath in oldJobsFolderUNCList
                join newPath in newJojFolderUNCList on new { oldPath.JobId, oldPath.JobFolderId } equals new { newPath.JobId, newPath.JobFolderId }
                select new { oldPath.JobId, oldUNC = oldPath.UNC, oldStorageProviderId = oldPath.StorageProviderId.Value, newUNC = newPath.UNC, newStorageProviderId = newPath.StorageProviderId.Value };

            bool success = true;
            string message = null;

            // Only moves that have finished are kept here, so a rollback undoes exactly those and
            // nothing else.
            var moveOperationsSuccess = new List<dynamic>();

            var moveOperations = new List<dynamic>();
            // Enumerating the query here evaluates StorageProviderId.Value. A null provider id
            // throws at this point and leaves an empty move list. The rollback then only restores
            // the folder name and throws.
            try
            {
                moveOperations.AddRange(moveOperationList);
            }
            catch (Exception ex)
            {
                success = false;
                message = $"{GetMessage(MessageEnum.AnErrorOccurred)}{Environment.NewLine}{ex.Message}";
                moveOperations.Clear();
            }

            foreach(var moveOperation in moveOperations)
            {
                try
                {
                    // A pair with the same path and provider needs no move. It is still recorded
                    // as done, and the rollback skips it by the same test.
                    if(moveOperation.oldUNC != moveOperation.newUNC || moveOperation.oldStorageProviderId != moveOperation.newStorageProviderId)
                    {
                        await ResolveAsync<bool>(new DocumentsModifyRequest
                        {
                            Id = moveOperation.oldStorageProviderId,
                            DirectoryPath = moveOperation.oldUNC,
                            DestinationProviderId = moveOperation.newStorageProviderId,
                            Destination = moveOperation.newUNC
                        }, "MOVE");
                    }

                    moveOperationsSuccess.Add(moveOperation);
                }
                catch (Exception ex)
                {
                    success = false;
                    message = $"{GetMessage(MessageEnum.AnErrorOccurred)}{Environment.NewLine}{ex.Message}";
                    // The loop stops at the first failed move, so later folders stay where they
                    // were.
                    break;
                }
            }

            if (!success)
            {
                // Source and destination are swapped to move each folder back. A failed reverse
                // move adds to the message instead of throwing, so the remaining folders are still
                // attempted.
                foreach (var moveOperation in moveOperationsSuccess)
                {
                    try
                    {
                        if (moveOperation.oldUNC != moveOperation.newUNC || moveOperation.oldStorageProviderId != moveOperation.newStorageProviderId)
                        {
                            await ResolveAsync<bool>(new DocumentsModifyRequest
                            {
                                Id = moveOperation.newStorageProviderId,
                                DirectoryPath = moveOperation.newUNC,
                                DestinationProviderId = moveOperation.oldStorageProviderId,
                                Destination = moveOperation.oldUNC
                            }, "MOVE");
                        }
                    }
                    catch(Exception ex)
                    {
                        message += $"{Environment.NewLine}{Environment.NewLine}{GetMessage(MessageEnum.AnErrorOccurred2)}{Environment.NewLine}{ex.Message}";
                    }
                }

                // The old folder name is written back only after the files are returned. The
                // exception then carries every collected error.
                await Db.ParameterizeUpdateAsync<CustomerProject>(new { Id = projectData.Id, ProjectFolder = oldProjectFolder }); 

                throw new WorkBookMessageException(message);
            }

            // Both notifications go out only once every move has succeeded. A failure throws above
            // and never reaches them.
            SendToChannel(nameof(MessageEnum.DocumentsUpdated), new { ProjectId = projectData.Id, Jobs = projectJobIds, ActionKind = "Update" });
            SendToChannel(nameof(MessageEnum.CustomerProjectUpdated), new { ProjectId = projectData.Id, ActionKind = "Update", projectData.ResourceId });

            return true;
        }
    }
}
