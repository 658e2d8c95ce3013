/*
 * Serves directory-level document operations over a storage provider: HEAD and GET listings,
 * directory creation, and directory move and copy, all addressed by a storage provider id plus a
 * relative path. Each entry point validates the id and path, checks path access through
 * HasAccessToPath, and resolves the provider through storageProviderManager before touching
 * storage. Creation and same-provider moves also keep Document index rows in the database in step
 * with storage. Move and copy choose a same-provider or cross-provider route by comparing the
 * source id with a destination id that may come from the request body or from the
 * DestinationProviderId header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Documents.DataAccess.DataRepositories; (namespace held by no part)
// using WorkBook.Documents.DataAccess.Variables.InstitutionVariables; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.DataModels; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ApiRequestInfoes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.DTO.Jobs.JobSections; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.Responses.Institutions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.JobUsers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.Abstractions;
using Directory = WorkBook.StorageProvider.Abstractions.Directory;
// using WorkBook.StorageProvider.StorageProviders.Local; (namespace held by no part)

namespace WorkBook.Documents.Module.Services
{
    [Authenticate]
    public partial class DocumentsService : WorkBookService
    {
        #region Head
        /// <summary>
        /// Answers HEAD with an empty 200 body. When both include flags are false it checks only
        /// access and existence; otherwise it runs the full Get so the same errors surface, and the
        /// listing is discarded.
        /// </summary>
        public async Task<object> Head(DocumentsHeadRequest request)
        {
            if (0 >= request.Id)
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.InvalidStorageProviderId));
            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);

            if (!storageProvider.FilePathModifier.ValidatePath(request.DirectoryPath))
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidPath, new[] { string.Join(", ", storageProvider.FilePathModifier.GetInvalidCharactersInPath(request.DirectoryPath)) }), MessageEnum.InvalidPath);

            // A missing flag counts as true, so this branch is taken only when the caller
            // explicitly sets both IncludeFiles and IncludeDirectories to false.
            if (!request.IncludeFiles.GetValueOrDefault(true) && !request.IncludeDirectories.GetValueOrDefault(true))
            {
                if (!await HasAccessToPath(request.Id, request.DirectoryPath))
                    throw HttpError.Forbidden($"You do not have access to the directory: {request.DirectoryPath}");

                if (!await storageProvider.DirectoryExistAsync(CleanPath(request.DirectoryPath)))
                    throw HttpError.NotFound("Directory not found").SentryIgnore();
            }
            else
                await Get(request.ConvertTo<DocumentsRequest>());

            return new HttpResult(HttpStatusCode.OK, "Ok") { Response = string.Empty };
        }
        #endregion

        #region Get
        /// <summary>
        /// Lists a directory as a DirectoryDTO tree. Existence is checked before access, so a
        /// missing directory reports NotFound even to a caller who would be refused access.
        /// </summary>
        [RequiresAnyRole(nameof(Roles.All), nameof(Roles.Agent), nameof(Roles.Report))]
        public async Task<List<DirectoryDTO>> Get(DocumentsRequest request)
        {
            if (0 >= request.Id)
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.InvalidStorageProviderId));
            // Get rejects the case that Head handles on its own, both flags explicitly false,
            // because it would produce an empty listing.
            if (!request.IncludeFiles.GetValueOrDefault(true) && !request.IncludeDirectories.GetValueOrDefault(true))
                throw new ArgumentException(GetMessage(MessageEnum.InclueFilesAndDirectoriesIsFalse));

            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);
            if (!await storageProvider.DirectoryExistAsync(CleanPath(request.DirectoryPath)))
                throw HttpError.NotFound("Directory not found").SentryIgnore();
            if (!await HasAccessToPath(request.Id, request.DirectoryPath))
                throw HttpError.Forbidden($"You do not have access to the directory: {request.DirectoryPath}");

            Directory directory;
            try
            {
                directory = await storageProvider.GetDirectoryAsync(CleanPath(request.DirectoryPath),
            request.IncludeDirectories.GetValueOrDefault(true),
                request.IncludeFiles.GetValueOrDefault(true),
                request.Recursive.GetValueOrDefault(false));

            }
            catch (Exception e)
            {
                // Storage failures are tagged to be ignored by Sentry and then rethrown unchanged,
                // so the caller still receives the original exception.
                e.SentryIgnore();
                throw;
            }
            var returnDirectory = directory.ToDirectoryDTO(request.Id);
            
            // Access is filtered on the DTO after the tree is built, so subfolders the user may
            // not see are pruned from the returned structure rather than from the storage read.
            await FolderAccessFilter(returnDirectory, request.Id);
            
            SetDirectoryHeaders(returnDirectory);

            // Flattening keeps the root first with its nested Directories intact, then appends
            // every descendant with its own Directories cleared. For a tree A containing B
            // containing C, the result is [A (still holding B and C), B, C].
            if (request.ReturnDirectoriesAsSingleLayer.GetValueOrDefault(false))
            {
                var returnList = new List<DirectoryDTO> { returnDirectory };

                // ToArray collects all descendants before any Directories is set to null;
                // enumerating lazily would lose deeper levels once their parents were cleared.
                foreach (var directoryDto in returnList.SelectMany(x => x.GetAllSubDirectories()).ToArray())
                {
                    directoryDto.Directories = null;
                    returnList.Add(directoryDto);
                }

                return returnList;
            }

            return new List<DirectoryDTO> { returnDirectory };
        }

        /// <summary>
        /// Builds a path access checker rooted at the folder's own path and lets it prune the DTO
        /// in place.
        /// </summary>
        private async Task FolderAccessFilter(DirectoryDTO folder, int storageProviderId)
        {
            var checker = GetPathAccessChecker(storageProviderId, folder.DirectoryPath);
            await checker.FolderAccessFilter(folder);
        }
        #endregion Get

        #region Put + Post
        /// <summary>
        /// POST is handled exactly like PUT.
        /// </summary>
        public async Task<object> Post(DocumentsCreateRequest request)
        {
            return await Put(request);
        }

        /// <summary>
        /// Creates a directory and, when its parent is indexed, adds a Document index row for it
        /// that inherits the parent's reference and job folder.
        /// </summary>
        public async Task<object> Put(DocumentsCreateRequest request)
        {
            if (0 >= request.Id)
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.InvalidStorageProviderId));

            if (request.DirectoryPath == null)
                throw new ArgumentNullException(nameof(request.DirectoryPath));

            if (String.IsNullOrWhiteSpace(request.DirectoryPath))
                throw new ArgumentException("Can not be null or white spaces", nameof(request.DirectoryPath));

            // Access is checked on the parent directory with the CreateNewFiles action, because
            // the new directory does not exist yet. This check runs before the path is validated
            // or the provider is looked up.
            if (!await HasAccessToPath(request.Id, GetDirectoryName(request.DirectoryPath), null, null, FileAction.CreateNewFiles))
                throw new UnauthorizedAccessException($"You do not have access to the directory: {request.DirectoryPath}");

            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);
            if (!storageProvider.FilePathModifier.ValidatePath(request.DirectoryPath))
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidPath, new[] { string.Join(", ", storageProvider.FilePathModifier.GetInvalidCharactersInPath(request.DirectoryPath)) }), MessageEnum.InvalidPath);

            try
            {
                await storageProvider.CreateDirectoryAsync(request.DirectoryPath);
            }
            catch (Exception e)
            {
                e.SentryIgnore();
                throw;
            }

            // Reads the new directory back from storage to obtain its UniqueId, Name and
            // FullRelativePath for the index row and the response.
            var newDirectory = await storageProvider.GetDirectoryAsync(DocumentStaticMethods.PathCombine(request.DirectoryPath));

            var parentPath = DocumentStaticMethods.PathCombine(GetDirectoryName(request.DirectoryPath));

            var parent = await Db.SingleAsync(Db.From<Document>().Where(x => x.StorageProviderId == request.Id && x.FullRelativePath == parentPath && x.Deleted == null));

            // With no live index row for the parent, nothing is inserted and the directory exists
            // only in storage.
            if (null != parent)
            {
                // Public is true when the current session is a portal user even if the parent is
                // private. LastModified and FirstSeen both use the same UTC clock.
                var directoryIndex = new Document
                {
                    StorageProviderId = request.Id,
                    UniqueId = newDirectory.UniqueId,
                    Name = newDirectory.Name,
                    FullRelativePath = DocumentStaticMethods.PathCombine(newDirectory.FullRelativePath),
                    LastModified = DateTime.UtcNow,
                    MimeType = "application/directory",
                    FirstSeen = DateTime.UtcNow,
                    ReferenceId = parent.ReferenceId,
                    ReferenceType = parent.ReferenceType,
                    Public = UserSession.PortalUser || parent.Public,
                    JobFolderId = parent.JobFolderId,

                };

                await Db.InsertAsync(directoryIndex);
            }
            return newDirectory.ToDirectoryDTO(request.Id);
        }
        #endregion Put + Post

        #region Move + Copy

        public async Task<bool> Move(DocumentsModifyRequest request)
        {
            return await Move(request, false);
        }

        /// <summary>
        /// The internal overload accepts only in-process requests, because it lets the caller set
        /// SkipAccessCheck.
        /// </summary>
        public async Task<bool> Move(DocumentsModifyInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("Not allowed");

            return await Move(request, request.SkipAccessCheck);
        }

        /// <summary>
        /// Splits a full destination path into its directory and final name, so access is checked
        /// on the containing directory for that file name.
        /// </summary>
        private Task CheckAccessToDestination(int storageProviderId, string path, FileAction action)
        {
            var directoryPath = GetDirectoryName(path);

            var destinationFilename = GetFileName(path);
            return CheckAccessToPath(storageProviderId, directoryPath, destinationFilename, action);
        }

        private Task CheckAccessToDirectory(int storageProviderId, string path, FileAction action)
        {
            return CheckAccessToPath(storageProviderId, path, null, action);
        }

        private Task CheckAccessToFile(int storageProviderId, string path, string filename, FileAction action = FileAction.ReadFile)
        {
            return CheckAccessToPath(storageProviderId, path, filename, action);
        }

        /// <summary>
        /// Any exception thrown by HasAccessToPath is swallowed and treated the same as a refusal,
        /// so both end in a 403 Forbidden.
        /// </summary>
        private async Task CheckAccessToPath(int storageProviderId, string directoryPath, string filename, FileAction action)
        {
            try
            {
                if (await HasAccessToPath(storageProviderId, directoryPath, filename, null, action))
                    return;
            }
            catch
            {
                // ignored
            }

            // A null filename reports the bare directory path. Otherwise the file name is joined
            // with a forward slash, for example "Docs" and "a.txt" give "Docs/a.txt".
            var messagePath = filename == null ? directoryPath : $"{directoryPath}/{filename}";
            throw HttpError.Forbidden("You do not have access to: " + messagePath);
        }

        /// <summary>
        /// A positive explicit id wins. Otherwise the URL-decoded DestinationProviderId header is
        /// parsed, falling back to the source id when it is absent or not a number. For example,
        /// null with no header returns fallbackValue, which keeps the operation on one provider.
        /// </summary>
        private int GetDestinationProviderId(int? destinationProviderId, int fallbackValue)
        {
            if (destinationProviderId.HasValue && destinationProviderId.Value > 0)
                return destinationProviderId.Value;

            return Request.Headers["DestinationProviderId"].UrlDecode().ToInt(fallbackValue);
        }

        /// <summary>
        /// An empty or whitespace path means the root directory. Move calls this check; Copy does
        /// not.
        /// </summary>
        private void CheckIfPathIsNotEmpty(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                throw _messageProvider.MessageException(MessageEnum.CannotModifyRootDirectory);
        }

        private static void CheckIfFilenameIsNotEmpty(DocumentsFileModifyRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.FileName))
                throw HttpError.BadRequest("Missing filename");
        }

        /// <summary>
        /// Moves a directory in storage, then rewrites the index rows for the directory and all its
        /// descendants to the new location.
        /// </summary>
        private async Task MoveDirectoryWithinSingleStorageProvider(DocumentsModifyRequestParameters request, BaseStorageProvider storageProvider)
        {
            CheckMoveDirectories(request.DirectoryPath, request.Destination);
            ValidatePath(request.Destination, storageProvider);
            // The destination is created first, using the provider's extra creation flags, so that
            // the move has a target.
            await storageProvider.CreateDirectoryAsync(request.Destination, true, true);

            await storageProvider.MoveDirectoryAsync(request.DirectoryPath, request.Destination);

            // Update database
            var directoryPath = DocumentStaticMethods.PathCombine(request.DirectoryPath);
            var destinationPath = DocumentStaticMethods.PathCombine(request.Destination);
            // Index rows are updated only when the moved directory itself has a live row; if it
            // has none, its descendants' rows are left at the old paths.
            var directory = await Db.SingleAsync(Db.From<Document>().Where(x => x.StorageProviderId == request.Id && x.FullRelativePath == directoryPath && x.Deleted == null));
            if (null != directory)
            {
                var destinationDir = await storageProvider.GetDirectoryAsync(destinationPath, true, true, true);
                // Every directory and file under the new location is keyed by its combined path,
                // so each rewritten index row can find its storage item and take the new UniqueId
                // and write time.
                var allDestinationItems = destinationDir.GetAllDirectorys().Cast<StorageItem>().Concat(destinationDir.GetAllFiles()).ToDictionary(x => DocumentStaticMethods.PathCombine(x.FullRelativePath));

                // Only the root row is renamed and has FirstSeen reset; descendant rows keep their
                // names and FirstSeen values.
                directory.Name = GetFileName(destinationPath);
                directory.FirstSeen = DateTime.UtcNow;

                var toUpdate = new List<Document>();
                toUpdate.Add(directory);
                // The descendant query matches on directoryPath plus a backslash, so index paths
                // are expected to use backslash separators. This also keeps a sibling such as
                // "A\BC" from matching "A\B".
                toUpdate.AddRange(await Db.SelectAsync(Db.From<Document>().Where(x => x.StorageProviderId == request.Id && x.FullRelativePath.StartsWith(directoryPath + "\\") && x.Deleted == null)));

                foreach (var indexEntry in toUpdate)
                {
                    // Swaps the old prefix for the new one. For example, with "A\B" moved to
                    // "C\D", the row "A\B\x.txt" becomes "C\D\x.txt"; the first occurrence is
                    // always the leading prefix, because every selected row starts with it.
                    indexEntry.FullRelativePath = indexEntry.FullRelativePath.ReplaceFirst(directoryPath, destinationPath);

                    if (allDestinationItems.TryGetValue(indexEntry.FullRelativePath, out var destinationItem))
                    {
                        indexEntry.UniqueId = destinationItem.UniqueId;
                        // Write times outside the SQL Server datetime range would not store in
                        // that column type, so they are replaced with today's date.
                        if (destinationItem.LastWrite < System.Data.SqlTypes.SqlDateTime.MinValue.Value || destinationItem.LastWrite > System.Data.SqlTypes.SqlDateTime.MaxValue.Value)
                            indexEntry.LastModified = DateTime.Today;
                        else
                            indexEntry.LastModified = destinationItem.LastWrite;
                    }
                }

                await Db.UpdateAllAsync(toUpdate);
            }
        }

        private void ValidatePath(string path, BaseStorageProvider storageProvider)
        {
            if (!storageProvider.FilePathModifier.ValidatePath(path))
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidPath, new[] { string.Join(", ", storageProvider.FilePathModifier.GetInvalidCharactersInPath(path)) }), MessageEnum.InvalidPath);
        }

        /// <summary>
        /// A move across providers copies the whole tree and deletes the source only after the copy
        /// finishes; if Copy throws, the source stays in place.
        /// </summary>
        private async Task MoveDirectoryBetweenDifferentStorageProviders(DocumentsModifyRequestParameters request)
        {
            // This resolves to the private Copy with skipAccessCheck left false, so access is
            // checked again here even when the move skipped its own checks.
            await Copy(request);
            await Delete(new DocumentsDeleteRequest
            {
                Id = request.Id,
                DirectoryPath = request.DirectoryPath
            });
        }

        public async Task<bool> Copy(DocumentsModifyRequest request)
        {
            return await Copy(request, false);
        }

        public async Task<bool> Copy(DocumentsModifyInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("Not allowed");

            return await Copy(request, request.SkipAccessCheck);
        }

        /// <summary>
        /// Copies a directory, with the destination path and provider taken from the body or from
        /// the headers. A source directory that does not exist returns true without doing anything.
        /// </summary>
        private async Task<bool> Copy(DocumentsModifyRequestParameters request, bool skipAccessCheck = false)
        {
            // Check arguments
            CheckStorageProviderId(request.Id);

            // Destination and DestinationProviderId are written back into the request so that
            // later steps, including nested calls that receive this request, use the resolved
            // values.
            request.Destination = GetAndCheckDestinationPath(request.Destination);
            request.DestinationProviderId = GetDestinationProviderId(request.DestinationProviderId, request.Id);

            // Check access
            if (!skipAccessCheck)
            {
                // The source needs Read access and the destination directory needs CreateNewFiles
                // access on the destination provider.
                await CheckAccessToDirectory(request.Id, request.DirectoryPath, FileAction.Read);
                await CheckAccessToDirectory(request.DestinationProviderId, request.Destination, FileAction.CreateNewFiles);
            }

            // Check source and destination
            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);
            if (!await storageProvider.DirectoryExistAsync(request.DirectoryPath))
                return true;

            if (request.Id == request.DestinationProviderId)
                await CopyDirectoryWithinSingleStorageProvider(request, storageProvider);
            else
                await CopyDirectoryToDifferentStorageProvider(request, storageProvider);
            return true;
        }

        /// <summary>
        /// Follows the same checks as Copy and also refuses to move the root. A missing source
        /// likewise returns true as a no-op.
        /// </summary>
        private async Task<bool> Move(DocumentsModifyRequestParameters request, bool skipAccessCheck = false)
        {
            // Check arguments
            CheckStorageProviderId(request.Id);
            CheckIfPathIsNotEmpty(request.DirectoryPath);

            request.Destination = GetAndCheckDestinationPath(request.Destination);
            request.DestinationProviderId = GetDestinationProviderId(request.DestinationProviderId, request.Id);

            // Check access
            if (!skipAccessCheck)
            {
                await CheckAccessToDirectory(request.Id, request.DirectoryPath, FileAction.Read);
                await CheckAccessToDirectory(request.DestinationProviderId, request.Destination, FileAction.CreateNewFiles);
            }


            // Check source and destination
            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);
            if (!await storageProvider.DirectoryExistAsync(request.DirectoryPath))
                return true;

            if (request.Id == request.DestinationProviderId)
                await MoveDirectoryWithinSingleStorageProvider(request, storageProvider);
            else
                await MoveDirectoryBetweenDifferentStorageProviders(request);

            return true;
        }

        /// <summary>
        /// Copy rejects both copying a directory onto itself and copying it into its own
        /// subdirectory.
        /// </summary>
        private void CheckCopyDirectories(string sourcepath, string destinationPath)
        {
            if (sourcepath == null)
                throw HttpError.BadRequest("Missing source path");

            if (DocumentStaticMethods.IsSameFolder(sourcepath, destinationPath))
                throw HttpError.BadRequest("Cannot copy directory to itself");

            if (DocumentStaticMethods.IsSubfolder(sourcepath, destinationPath))
                throw HttpError.BadRequest("Cannot copy directory to its own subdirectory");
        }

        /// <summary>
        /// Move rejects only a subdirectory target; moving onto the same folder is not refused
        /// here.
        /// </summary>
        private void CheckMoveDirectories(string sourcepath, string destinationPath)
        {
            if (sourcepath == null)
                throw HttpError.BadRequest("Missing source path");

            if (DocumentStaticMethods.IsSubfolder(sourcepath, destinationPath))
                throw HttpError.BadRequest("Cannot move directory to its own subdirectory");
        }

        /// <summary>
        /// A null body value falls back to the URL-decoded Destination header. Only null is
        /// rejected, so an empty string passes through.
        /// </summary>
        private string GetAndCheckDestinationPath(string requestDestination)
        {
            var destination = requestDestination ?? Request.Headers["Destination"].UrlDecode();
            if (destination == null)
                throw HttpError.BadRequest("Missing Destination");
            return destination;
        }

        private void CheckStorageProviderId(int storageProviderId)
        {
            if (storageProviderId <= 0)
                throw new ArgumentOutOfRangeException("Id",
                    storageProviderId, GetMessage(MessageEnum.InvalidStorageProviderId));
        }

        /// <summary>
        /// Cross-provider copy refuses an existing destination directory. It rebuilds the directory
        /// tree first and then copies each file through the per-file Copy request, so every file's
        /// target folder already exists.
        /// </summary>
        private async Task CopyDirectoryToDifferentStorageProvider(DocumentsModifyRequestParameters request, BaseStorageProvider storageProvider)
        {
            var destinationStorageProvider = await storageProviderManager.GetStorageProviderById(request.DestinationProviderId);
            ValidatePath(request.Destination, destinationStorageProvider);
            if (await destinationStorageProvider.DirectoryExistAsync(request.Destination))
                throw new WorkBookMessageException("The destination directory already exists");
            await destinationStorageProvider.CreateDirectoryAsync(request.Destination, true, true);

            // The source tree is read recursively, with directories and files included, so that
            // GetAllDirectorys and GetAllFiles cover every level.
            var sourceDirectory = await storageProvider.GetDirectoryAsync(request.DirectoryPath, true, true, true);
            await destinationStorageProvider.CreateDirectoryAsync(request.Destination, true, true);

            foreach (var dir in sourceDirectory.GetAllDirectorys())
            {
                // Strips the cleaned source prefix by length. For example, with source "Docs" and
                // a directory "Docs/Sub/X", the first four characters are removed, leaving
                // "/Sub/X", which is then combined under Destination.
                var relativePathForDir = CleanPath(dir.FullRelativePath)
                    .Remove(0, CleanPath(sourceDirectory.FullRelativePath).Length);
                var relativeDestinationDir = DocumentStaticMethods.PathCombine(request.Destination,
                    relativePathForDir);
                await destinationStorageProvider.CreateDirectoryAsync(relativeDestinationDir);
            }
            foreach (var file in sourceDirectory.GetAllFiles())
            {
                var relativePathForFile = CleanPath(file.FullRelativePath)
                    .Remove(0, CleanPath(sourceDirectory.FullRelativePath).Length);

                var relativeDestinationFile = DocumentStaticMethods.PathCombine(request.Destination,
                    relativePathForFile);

                // Each file is copied from its own source folder on the source provider into the
                // same relative place on the destination provider.
                await Copy(new DocumentsFileModifyRequest
                {
                    Id = request.Id,
                    DirectoryPath = GetDirectoryName(CleanPath(file.FullRelativePath)),
                    FileName = file.Name,
                    DestinationProviderId = request.DestinationProviderId,
                    Destination = relativeDestinationFile
                });
            }
        }

        /// <summary>
        /// Same-provider copy validates and creates the destination. A system variable then selects
        /// between merging into it and a plain directory copy.
        /// </summary>
        private async Task CopyDirectoryWithinSingleStorageProvider(DocumentsModifyRequestParameters request, BaseStorageProvider storageProvider)
        {
            CheckCopyDirectories(request.DirectoryPath, request.Destination);
            ValidatePath(request.Destination, storageProvider);
            await storageProvider.CreateDirectoryAsync(request.Destination, true, true);

            if(GetSystemVariable<bool>(SystemVariableEnum.ExtendDocumentsCopyFunction))
                await storageProvider.MergeDirectoryAsync(request.DirectoryPath, request.Destination);
            else
                await storageProvider.CopyDirectoryAsync(request.DirectoryPath, request.Destination);
        }
        #endregion Move + Copy
    }
}
