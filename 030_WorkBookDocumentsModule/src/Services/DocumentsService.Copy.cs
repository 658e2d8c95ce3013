/*
 * Copies or moves a file within one storage provider or across two, then brings the Document rows
 * in line with the result. Copy and Move run the same checks in the same order before any data
 * changes. That order is the source id and file name, then the destination path and provider id,
 * then the provider lookup and path validation, then read access to the source and write access to
 * the destination. After that comes a rejection of any existing destination file, creation of the
 * destination directory, and the allowed-extension check. Copy updates an existing row for the
 * result or creates one, while Move only updates. A copy across providers streams the data and
 * compares file sizes afterwards.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Static;
using static WorkBook.Shared.ServiceModel.Static.DocumentStaticMethods;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;
using MimeTypes = WorkBook.StorageProvider.MimeTypes;

#nullable enable
namespace WorkBook.Documents.Module.Services
{
    public partial class DocumentsService
    {
        /// <summary>
        /// Returns true on success and reports a missing source file as a FileNotFound message
        /// exception instead of a raw FileNotFoundException.
        /// </summary>
        public async Task<bool> Copy(DocumentsFileModifyRequest request)
        {
            CheckStorageProviderId(request.Id);
            CheckIfFilenameIsNotEmpty(request);
            request.Destination = GetAndCheckDestinationPath(request.Destination!)!;
            request.DestinationProviderId = GetDestinationProviderId(request.DestinationProviderId, request.Id);

            BaseStorageProvider storageProvider = (await storageProviderManager.GetStorageProviderById(request.Id))!;
            // When the destination id equals the source id, the same provider instance is reused,
            // and that equality later selects the single-provider copy.
            BaseStorageProvider? destinationProvider = request.DestinationProviderId == request.Id
                ? storageProvider
                : await storageProviderManager.GetStorageProviderById(
                    request.DestinationProviderId ?? request.Id);

            ValidatePath(request.Destination, destinationProvider);
            
            await CheckAccessToFile(request.Id, request.DirectoryPath, request.FileName);
            await CheckAccessToDestination(request.DestinationProviderId.GetValueOrDefault(), request.Destination, FileAction.Write);
            // An existing destination file always ends in an exception here, so Copy and Move do
            // not overwrite.
            await CheckAccessIfDestinationFileAlreadyExists(request);
            await EnsureDestinationDirectoryExistsAsync(request, destinationProvider);

            var destinationFilename = GetFileName(request.Destination);
            var destinationDirectoryName = GetDirectoryName(request.Destination); 
            // The extension is checked on the destination name, so renaming a file to a disallowed
            // extension is rejected. The null-forgiving Value relies on DestinationProviderId
            // having been assigned above.
            await _documentServiceLogic.validateAllowedExtensions(destinationFilename,request.DestinationProviderId!.Value, destinationDirectoryName);

            try
            {
                WorkBook.StorageProvider.Abstractions.FileInfo newFileInfo;
                if(request.DestinationProviderId == request.Id)
                {
                    newFileInfo = await CopyFileWithinSingleProvider(request, storageProvider);
                }
                else
                {
                    newFileInfo = await CopyFileBetweenStorageProviders(request, storageProvider, destinationProvider);
                }

                // A Document row is created only when UpdateDocument reports that it did not
                // update one. CreateDocument may still save nothing if the destination directory
                // has no row.
                if (!await UpdateDocument(request, newFileInfo))
                {
                    await CreateDocument(request, newFileInfo);
                }
            }
            catch (FileNotFoundException)
            {
                throw new Shared.ServiceModel.Exceptions.WorkBookMessageException($"{GetMessage(MessageEnum.FileNotFound)}", MessageEnum.FileNotFound);
            }

            return true;
        }

        /// <summary>
        /// Move runs the same checks as Copy but only updates the Document row. It ignores
        /// UpdateDocument's result and does not translate FileNotFoundException.
        /// </summary>
        public async Task<bool> Move(DocumentsFileModifyRequest request)
        {
            CheckStorageProviderId(request.Id);
            CheckIfFilenameIsNotEmpty(request);
            request.Destination = GetAndCheckDestinationPath(request.Destination!)!;
            request.DestinationProviderId =
                GetDestinationProviderId(request.DestinationProviderId, request.Id);

            BaseStorageProvider? storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);
            BaseStorageProvider? destinationProvider = request.DestinationProviderId == request.Id
                ? storageProvider
                : await storageProviderManager.GetStorageProviderById(
                    request.DestinationProviderId ?? request.Id);
            ValidatePath(request.Destination, destinationProvider);

            await CheckAccessToFile(request.Id, request.DirectoryPath, request.FileName);
            await CheckAccessToDestination(request.DestinationProviderId.GetValueOrDefault(), request.Destination, FileAction.Write);
            await CheckAccessIfDestinationFileAlreadyExists(request);
            await EnsureDestinationDirectoryExistsAsync(request, destinationProvider);

            var destinationFilename = GetFileName(request.Destination);
            var destinationDirectoryName = GetDirectoryName(request.Destination); 
            await _documentServiceLogic.validateAllowedExtensions(destinationFilename,request.DestinationProviderId!.Value, destinationDirectoryName);

            FileInfo? newFileInfo;
            if(request.DestinationProviderId == request.Id)
            {
                newFileInfo = await MoveFileWithinSingleProvider(request, storageProvider!);
            }
            else
            {
                newFileInfo = await MoveFileBetweenStorageProviders(request, storageProvider!, destinationProvider!);
            }

            await UpdateDocument(request, newFileInfo);

            return true;
        }

        /// <summary>
        /// Failures while checking or creating the destination directory are tagged with
        /// SentryIgnore and rethrown.
        /// </summary>
        private static async Task EnsureDestinationDirectoryExistsAsync(DocumentsFileModifyRequest request, BaseStorageProvider? destinationProvider)
        {
            try
            {
                if (!await destinationProvider.DirectoryExistAsync(GetDirectoryName(request.Destination)!))
                {
                    await destinationProvider.CreateDirectoryAsync(GetDirectoryName(request.Destination)!, true);
                }
            }
            catch (Exception bug)
            {
                bug.SentryIgnore();
                throw;
            }
        }
        
        /// <summary>
        /// Returns null without saving when the destination directory has no live row. Otherwise it
        /// updates the live row at the destination path, or creates a new one.
        /// </summary>
        private async Task<Document?> CreateDocument(DocumentsFileModifyRequest request, WorkBook.StorageProvider.Abstractions.FileInfo newFileInfo)
        {
            string pathDestinationDirectory = GetDirectoryName(request.Destination!)!;
            var destinationProviderId = request.DestinationProviderId ?? request.Id;
            // The parent is looked up using the destination provider id, which the saved row
            // also carries.
            Document? parentDirectory =
                await Db.SingleAsync<Document>(x =>
                    x.StorageProviderId == destinationProviderId &&
                    x.FullRelativePath == PathCombine(pathDestinationDirectory) && x.Deleted == null);

            if (parentDirectory is not null)
            {
                Document? result = await Db.SingleAsync<Document>(x => x.StorageProviderId == destinationProviderId && x.FullRelativePath == PathCombine(request.Destination!) && x.Deleted == null);

                var document = result ?? new Document();

                document.StorageProviderId = destinationProviderId;
                document.UniqueId = newFileInfo.UniqueId;
                // The name and path come from the requested destination, while the MIME type is
                // resolved from the provider's name for the new file.
                document.Name = GetFileName(request.Destination!);
                document.FullRelativePath = PathCombine(request.Destination!);
                document.Size = newFileInfo.Size;
                document.LastModified = newFileInfo.LastWrite;
                document.MimeType = MimeTypes.Resolve(GetExtension(newFileInfo.Name!));
                document.FirstSeen = DateTime.UtcNow;

                document.ReferenceId = parentDirectory.ReferenceId;
                document.ReferenceType = parentDirectory.ReferenceType;
                // As with uploads, portal users always produce public documents, and other users
                // inherit the parent's visibility.
                document.Public = UserSession.PortalUser || parentDirectory.Public;
                document.JobFolderId = parentDirectory.JobFolderId;
                await Db.SaveAsync(document);
                return document;
            }
            return null;
        }

        private async Task CheckAccessIfDestinationFileAlreadyExists(DocumentsFileModifyRequest request)
        {
            // Existence is checked by resolving a FileExistsRequest for the destination provider,
            // directory and file name.
            bool exists = await ResolveAsync<bool>(new FileExistsRequest { Id = request.DestinationProviderId.Value, DirectoryPath = GetDirectoryName(request.Destination), FileName = GetFileName(request.Destination) });

            if (exists) {
                // Without write access to an existing destination, the caller gets a not-found
                // error, so the file's existence is not confirmed.
                if (!await HasAccessToPath(request.DestinationProviderId.GetValueOrDefault(request.Id),
                        GetDirectoryName(request.Destination), 
                        GetFileName(request.Destination), default, FileAction.Write))
                {
                    throw HttpError.NotFound("You do not have access to the file: {0}".Fmt(request.Destination));
                }
#pragma warning disable S6960
                // With access, an existing destination still fails as a duplicate name.
                throw MessageException(MessageEnum.FileNameAlreadyExists, request.Destination!);
#pragma warning restore S6960
            }
        }        
        
        /// <summary>
        /// The destination name is validated against the destination provider's own file-name
        /// rules, because those can differ from the source provider's rules.
        /// </summary>
        private async Task<FileInfo> CopyFileBetweenStorageProviders(DocumentsFileModifyRequest request, BaseStorageProvider? storageProvider, BaseStorageProvider? destinationProvider)
        {
            if (! destinationProvider.FilePathModifier.ValidateFileName(GetFileName(request.Destination))) {
                throw new Shared.ServiceModel.Exceptions.WorkBookMessageException($"{GetMessage(MessageEnum.S3FilenameInvalid)}".Fmt(
                    string.Join(", ", destinationProvider.FilePathModifier.GetInvalidCharactersInFileName(GetFileName(request.Destination)))), MessageEnum.S3FilenameInvalid);
            }
            
            await using (Stream stream= await storageProvider.LoadFileAsync(PathCombine(request.DirectoryPath, request.FileName)))
            {
                // A non-seekable source is buffered fully into memory and rewound to position 0 so
                // the save reads from the start. A seekable source is passed through directly.
                if (!stream.CanSeek)
                {
                    await using var streamWrite = new MemoryStream(); 
                    await stream.CopyToAsync(streamWrite);
                    streamWrite.Position = 0;
                    await destinationProvider.SaveFileAsync(streamWrite!,  request.Destination!, MimeTypes.Resolve(GetExtension(request.Destination!)));
                }
                else
                {
                    await destinationProvider.SaveFileAsync(stream!,  request.Destination!, MimeTypes.Resolve(GetExtension(request.Destination!)));
                }
            }
            
            FileInfo newFileInfo = await destinationProvider.GetFileAsync(request.Destination!);

            FileInfo sourceFile = await storageProvider.GetFileAsync(PathCombine(request.DirectoryPath, request.FileName));

            // Sizes are re-read from both providers after the save, and any mismatch fails the
            // copy with a generic exception. For example, a 5,000-byte source that arrives as
            // 4,096 bytes is rejected.
            if (sourceFile.Size != newFileInfo.Size)
            {
                throw new Exception("Copy between 2 storage providers failed. Size of files does not match.");
            }

            return newFileInfo;
        }        
    }    
}
