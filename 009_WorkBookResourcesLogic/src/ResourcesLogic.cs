/*
 * Moves a client's, contact's or other resource's storage folder after its folder assignment
 * changes in the database, and for clients also moves each affected job folder.
 * ChangeResourceFolder reads the folder locations before and after calling UpdateResourceFolder,
 * then issues storage "move" requests from old to new paths. Job folder moves run one at a time;
 * if one fails, the moves already done are reversed in turn and a WorkBookMessageException carries
 * the failure text. A "DocumentsUpdated" message goes out through the service channel only when
 * both old and new resource folders have a storage provider.
 */
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Resources.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using GetJobFolderUncListResultDTO = WorkBook.Shared.ServiceModel.DTO.FolderManagement.GetJobFolderUncListResultDTO;
using System.Threading.Tasks;
using System;

namespace WorkBook.Resources.Logic
{
    public class ResourcesLogic : IResourcesLogic
    {
        /// <summary>
        /// Runs the in-process storage requests, reads localized messages and publishes channel
        /// notifications.
        /// </summary>
        private readonly PelreTiaService _wbService;

        /// <summary>
        /// Supplies the current user's id, which is passed to the folder update.
        /// </summary>
        private readonly IUserSessionProvider _wbUserSession;

        /// <summary>
        /// Reads folder locations and performs the folder reassignment in the database.
        /// </summary>
        private readonly IResourcesDbContext _dbContext;

        public ResourcesLogic(
            PelreTiaService wbService,
            IUserSessionProvider wbUserSessionProvider,
            IResourcesDbContext dbContext)
        {
            _wbService = wbService;
            _wbUserSession = wbUserSessionProvider;
            _dbContext = dbContext;
        }

        public async Task ChangeResourceFolder(int resourceId, ResourceType resourceType)
        {
            // Both job folder lists stay empty for non-client resources, so the later count checks
            // skip every job folder step.
            List<GetJobFolderUncListResultDTO> oldJobFolders = new List<GetJobFolderUncListResultDTO>();
            List<GetJobFolderUncListResultDTO> newJobFolders = new List<GetJobFolderUncListResultDTO>();
            List<(int jobId, int jobFolderId)> jobFolders = new List<(int, int)>();
            // Sent later as ResourceTypeId in the notification: 2 unless the resource is a
            // contact, when it becomes 6.
            int resourceFolderId = 2;

            // get old folders related to the resource (client, contact, project)
            GetResourceFolderUncListResultDTO oldFolderUncList;
            if (resourceType == ResourceType.Contact)
            {
                resourceFolderId = 6;
                oldFolderUncList = await _dbContext.GetContactFolderList(resourceId);
            }
            else
            {
                oldFolderUncList = await _dbContext.GetResourceFolderList(resourceId);
            }
            //if the resource is contact there is no need to run the below because a contact will never have jobfolders

            // if the resource is a client, then UpdateResourceFolder will update all the jobfolders to use the client's root folder
            // so call GetJobIdListUsingClientFolder for this client before calling UpdateResourceFolder

            if (resourceType == ResourceType.Client)
            {
                // A null result becomes an empty list so _getJobFolders can loop over it safely.
                jobFolders = await _dbContext.GetJobIdListUsingClientFolder(resourceId) ?? new List<(int, int)>();
                // Must run before UpdateResourceFolder, because the old job folder paths can no
                // longer be read once the update has repointed the jobs.
                oldJobFolders = await _getJobFolders(jobFolders);
            }

            // call the update command
            await _dbContext.UpdateResourceFolder(_wbUserSession.UserSession.UserId, resourceId);

            // get new folders related to the resource (client, contact, project, job)
            GetResourceFolderUncListResultDTO newFolderUncList;
            if (resourceType == ResourceType.Contact)
            {
                newFolderUncList = await _dbContext.GetContactFolderList(resourceId);
            }
            else
            {
                newFolderUncList = await _dbContext.GetResourceFolderList(resourceId);
            }

            // The same job and folder id pairs are resolved again so the paths now reflect the
            // updated client folder.
            if (resourceType == ResourceType.Client && oldJobFolders.Count > 0)
            {
                newJobFolders = await _getJobFolders(jobFolders);
            }

            // move the resource folder
            if (oldFolderUncList?.StorageProviderId.HasValue == true && newFolderUncList?.StorageProviderId.HasValue == true)
            {
                // The resource folder is moved first; job folders are moved only if this request
                // completes without throwing.
                await _moveResourceFolders(oldFolderUncList, newFolderUncList);

                // moving job folders if applicable
                if (oldJobFolders.Count > 0 && newJobFolders.Count > 0)
                {
                    // Runs only when both snapshots found folders; a failure here throws after the
                    // resource folder has already been moved.
                    await _moveClientJobFolders(oldJobFolders, newJobFolders);
                }

                // Sends no notification when either folder list is null or lacks a storage
                // provider, since no move happened then.
                _wbService.SendToChannel("DocumentsUpdated", new { ResourceTypeId = resourceFolderId, ResourceId = resourceId, ApiOperation = "Update" });
            }
        }

        /// <summary>
        /// Resolves the current storage location of each given job folder, one request per pair,
        /// and returns them in input order.
        /// </summary>
        private async Task<List<GetJobFolderUncListResultDTO>> _getJobFolders(List<(int jobId, int jobFolderId)> jobFolders)
        {
            var jobFolderList = new List<GetJobFolderUncListResultDTO>();
            foreach (var jobFolder in jobFolders)
            {
                // The request is keyed only by job id, so it returns every folder of that job.
                var jobFolderUncList = await _wbService.RunInProcessAsync(async () =>
                    await _wbService.ResolveAsync<List<GetJobFolderUncListResultDTO>>(new GetJobFolderUncListInternalRequest()
                    {
                        JobId = jobFolder.jobId
                    }, "GET", null));

                // Keeps just the folder that was asked for: for pair (job 5, folder 9), rows of
                // job 5 with folder ids 9 and 12 reduce to the folder 9 row.
                jobFolderList.AddRange(jobFolderUncList.Where(x => x.JobFolderId == jobFolder.jobFolderId));
            }
            return jobFolderList;
        }

        /// <summary>
        /// Callers must check that both StorageProviderId values are set, since .Value is read on
        /// each.
        /// </summary>
        private async Task _moveResourceFolders(GetResourceFolderUncListResultDTO oldFolderUncList, GetResourceFolderUncListResultDTO newFolderUncList)
        {
            await _wbService.RunInProcessAsync(async () =>
                await _wbService.ResolveAsync<bool>(new DocumentsModifyInternalRequest
                {
                    Id = oldFolderUncList.StorageProviderId.Value,
                    DirectoryPath = oldFolderUncList.UNC,
                    DestinationProviderId = newFolderUncList.StorageProviderId.Value,
                    Destination = newFolderUncList.UNC,
                    SkipAccessCheck = true
                }, "Move", null));
        }

        /// <summary>
        /// Moves the job folders whose paths changed and, on failure, reverses the moves already
        /// made before throwing.
        /// </summary>
        private async Task _moveClientJobFolders(List<GetJobFolderUncListResultDTO> oldJobFolders, List<GetJobFolderUncListResultDTO> newJobFolders)
        {
            var documentsToMove = _getDocumentsToMove(oldJobFolders, newJobFolders);

            string message = null;
            var messageId = MessageEnum.Undefined;

            var result = await _moveDocuments(documentsToMove);
            // Keeps the move error text in case the rollback reports nothing of its own.
            if (!string.IsNullOrEmpty(result.message))
            {
                message = result.message;
                messageId = result.messageId;
            }

            if (!result.success)
            {
                // Only folders that actually moved are moved back; a folder skipped as same source
                // and destination is not in this list.
                var rollbackResult = await _rollBackMovedFolders(result.moveOperationsSuccess);
                if (!string.IsNullOrEmpty(rollbackResult.rollbackMessage))
                {
                    // A rollback failure message replaces the original move message, so the thrown
                    // text describes the rollback problem.
                    message = rollbackResult.rollbackMessage;
                    messageId = rollbackResult.rollbackMessageId;
                }

                throw new WorkBookMessageException(message, messageId);
            }
        }

        /// <summary>
        /// Pairs each old job folder with its new location by job and folder id and keeps only
        /// pairs whose path changed. For example, old (job 5, folder 9, UNC A) and new (job 5,
        /// folder 9, UNC B) give one move from A to B, while an unchanged UNC gives none. Every
        /// joined row must have a StorageProviderId, as .Value is read.
        /// </summary>
        private List<MoveJobFolder> _getDocumentsToMove(List<GetJobFolderUncListResultDTO> oldJobFolders, List<GetJobFolderUncListResultDTO> newJobFolders)
        {
            // Distinct compares all four fields by value, so duplicate rows collapse. The join key
            // leaves out UNC and StorageProviderId so a folder pairs with its own new path and
            // provider.
            var oldFolders = oldJobFolders.Select(x => new { x.StorageProviderId, x.JobFolderId, x.JobId, x.UNC }).Distinct().ToList();
            var newFolders = newJobFolders.Select(x => new { x.StorageProviderId, x.JobFolderId, x.JobId, x.UNC }).Distinct().ToList();

            return oldFolders
                .Join(
                    newFolders,
                    x => new { x.JobFolderId, x.JobId },
                    y => new { y.JobFolderId, y.JobId },
                    (x, y) => new MoveJobFolder { OldUNC = x.UNC, OldStorageProviderId = x.StorageProviderId.Value, NewUNC = y.UNC, NewStorageProviderId = y.StorageProviderId.Value })
                .Where(x => x.OldUNC != x.NewUNC)
                .ToList();
        }

        /// <summary>
        /// Moves folders in list order and stops at the first failure. It returns the folders moved
        /// so far, the overall success flag and any error text with its message id.
        /// </summary>
        private async Task<(List<MoveJobFolder> moveOperationsSuccess, bool success, string message, MessageEnum messageId)> _moveDocuments(List<MoveJobFolder> documentsToMove)
        {
            List<MoveJobFolder> moveOperationsSuccess = new List<MoveJobFolder>();
            bool success = true;
            string message = null;
            var messageId = MessageEnum.Undefined;

            foreach (var documentToMove in documentsToMove)
            {
                try
                {
                    await _wbService.RunInProcessAsync(async () =>
                        await _wbService.ResolveAsync<bool>(new DocumentsModifyInternalRequest
                        {
                            Id = documentToMove.OldStorageProviderId,
                            DirectoryPath = documentToMove.OldUNC,
                            DestinationProviderId = documentToMove.NewStorageProviderId,
                            Destination = documentToMove.NewUNC,
                            SkipAccessCheck = true
                        }, "MOVE", null));

                    // Added only after the request returns, so a failed move is never in the
                    // rollback list.
                    moveOperationsSuccess.Add(documentToMove);
                }
                catch (Exception ex)
                {
                    // This error counts as nothing to move: the loop goes on and the folder is
                    // neither recorded nor treated as a failure.
                    if (ex is ServiceStack.HttpError && ((ServiceStack.HttpError)ex).ErrorCode == "SourceAndDestinationIsSameException")
                        continue;

                    success = false;
                    message = _wbService.GetMessage(MessageEnum.UnableToMoveClientJobFolders) + Environment.NewLine + ex.Message;
                    messageId = MessageEnum.UnableToMoveClientJobFolders;
                    // Later folders are not attempted; the caller rolls back the recorded ones.
                    break;
                }
            }

            return (moveOperationsSuccess: moveOperationsSuccess, success: success, message: message, messageId: messageId);
        }

        /// <summary>
        /// Moves each recorded folder from its new path back to its old one, swapping source and
        /// destination. Unlike the forward loop it keeps going after a failure, so as many folders
        /// as possible are restored.
        /// </summary>
        private async Task<(string rollbackMessage, MessageEnum rollbackMessageId)> _rollBackMovedFolders(List<MoveJobFolder> movedFolders)
        {
            string message = null;
            var messageId = MessageEnum.Undefined;

            foreach (var movedFolder in movedFolders)
            {
                try
                {
                    await _wbService.RunInProcessAsync(async () =>
                        await _wbService.ResolveAsync<bool>(new DocumentsModifyInternalRequest
                        {
                            Id = movedFolder.NewStorageProviderId,
                            DirectoryPath = movedFolder.NewUNC,
                            DestinationProviderId = movedFolder.OldStorageProviderId,
                            Destination = movedFolder.OldUNC,
                            SkipAccessCheck = true
                        }, "MOVE", null));
                }
                catch (Exception ex)
                {
                    // Each failure appends a blank line, the rollback message and the exception
                    // text; the message starts as null and concatenation treats it as empty.
                    message = message +
                        Environment.NewLine +
                        Environment.NewLine +
                        _wbService.GetMessage(MessageEnum.UnableToRollBackClientJobFolders) +
                        Environment.NewLine +
                        ex.Message;
                    // Holds the id of the rollback failure whenever any reversal failed; stays
                    // Undefined if all succeed.
                    messageId = MessageEnum.UnableToRollBackClientJobFolders;
                }
            }

            // A null message tells the caller the rollback succeeded, so the original move error
            // is thrown instead.
            return (rollbackMessage: message, rollbackMessageId: messageId);
        }

        /// <summary>
        /// One pending or completed job folder move with its old and new storage location; the
        /// rollback reads the same fields in reverse.
        /// </summary>
        [DatabaseTable(false)]
        private class MoveJobFolder
        {
            public string OldUNC { get; set; }
            public int OldStorageProviderId { get; set; }
            public string NewUNC { get; set; }
            public int NewStorageProviderId { get; set; }
        }
    }
}
