/*
 * Handles document copy, move, delete and zip-download requests, and mirrors storage provider
 * directory trees into the Document table. Copy and move helpers work on the storage provider
 * first and then return fresh FileInfo for the destination, which UpdateDocument(request,
 * FileInfo) uses to repoint the existing database row. Public Delete checks the caller and access,
 * then re-enters the internal Delete in-process; that method either removes the file or moves it
 * into a trash directory, then soft-deletes the matching row. Zip downloads take two calls: the
 * first checks counts and sizes and stores the file list under a one-time token, and the second
 * redeems and removes that token. GetDatabaseMirror and ProcessDatabase work as a pair: one reads
 * Document rows into a DirectoryDTO tree, the other walks a DirectoryDTO tree level by level and
 * inserts or updates the rows.
 */
#nullable enable
#region

using System.Net;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Documents.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageProvider.ShareFile;
using Enumerable = System.Linq.Enumerable;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;
using HttpResult = ServiceStack.HttpResult;
using MimeTypes = WorkBook.StorageProvider.MimeTypes;
using TokenTypeEnum = WorkBook.Shared.ServiceModel.Types.TokenType;

#endregion

namespace WorkBook.Documents.Module.Services;

public partial class DocumentsService : WorkBookService
{
    /// <summary>
    /// Copies a file to another path on the same provider and returns the destination's FileInfo,
    /// read back after the copy. Both checks run before any storage call, so a rejected request
    /// leaves storage unchanged.
    /// </summary>
    private async Task<FileInfo> CopyFileWithinSingleProvider(DocumentsFileModifyRequest request,
        BaseStorageProvider    storageProvider)
    {
        // Only the last segment of the destination is checked. The error message lists every
        // invalid character the provider's path modifier reports, joined by ", ".
        if (!storageProvider.FilePathModifier.ValidateFileName(GetFileName(request.Destination)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum
                                                              .ServerShareFileEntryParameterContainsInvalidCharacter)
                                                  .Fmt(string.Join(", ",
                                                                   storageProvider.FilePathModifier
                                                                                  .GetInvalidCharactersInFileName(GetFileName(request.Destination)))),
                                               MessageEnum.ServerShareFileEntryParameterContainsInvalidCharacter);
        }

        var sourceFileName = DocumentStaticMethods.PathCombine(request.DirectoryPath, request.FileName);

        var destinationFileName = DocumentStaticMethods.PathCombine(request.Destination);

        // The comparison ignores case, so "Docs/A.pdf" and "docs/a.pdf" count as the same file and
        // the copy is refused.
        if (string.Equals(sourceFileName, destinationFileName, StringComparison.OrdinalIgnoreCase))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ServerSourceDestinationCannotBeEqual),
                                               MessageEnum.ServerSourceDestinationCannotBeEqual);
        }

        await storageProvider.CopyFileAsync(sourceFileName, destinationFileName, true);

        // The FileInfo is read from the provider after the copy, so its UniqueId and LastWrite are
        // the destination's values, which UpdateDocument then stores.
        return await storageProvider.GetFileAsync(destinationFileName);
    }

    /// <summary>
    /// Repoints the live Document row of the source file to the new location after a copy or move.
    /// Returns false when no live row matches the provider id and source path, so nothing is
    /// written for untracked files.
    /// </summary>
    private async Task<bool> UpdateDocument(DocumentsFileModifyRequest request, FileInfo newFileInfo)
    {
        var sourceDocument = await this.Db.SingleAsync(this.Db
                                                           .From<Document>()
                                                           .Where(x => x.StorageProviderId == request.Id
                                                                       && x.FullRelativePath ==
                                                                       DocumentStaticMethods.PathCombine(request
                                                                                                            .DirectoryPath,
                                                                        request.FileName)
                                                                       && x.Deleted == null));

        if (sourceDocument != null)
        {
            // When no destination provider is given, the row stays on the request's own provider.
            sourceDocument.StorageProviderId = request.DestinationProviderId ?? request.Id;
            sourceDocument.UniqueId          = newFileInfo.UniqueId;
            sourceDocument.FullRelativePath  = DocumentStaticMethods.PathCombine(request.Destination);
            sourceDocument.Name              = GetFileName(request.Destination);
            sourceDocument.LastModified      = newFileInfo.LastWrite;
            // FirstSeen is reset to now, so the moved or copied entry is treated as newly seen at
            // its destination.
            sourceDocument.FirstSeen         = DateTime.UtcNow;

            await this.Db.UpdateAsync(sourceDocument);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Moves a file across providers by streaming it from the source, writing it to the
    /// destination, checking sizes, and only then deleting the source. If the sizes differ, the
    /// method throws before the delete, so the source file survives and the destination copy stays
    /// in place.
    /// </summary>
    private async Task<FileInfo> MoveFileBetweenStorageProviders(DocumentsFileModifyRequest request,
        BaseStorageProvider                                                                 storageProvider,
        BaseStorageProvider                                                                 destinationProvider)
    {
        using (var stream =
               await storageProvider.LoadFileAsync(DocumentStaticMethods.PathCombine(request.DirectoryPath,
                                                                                     request.FileName)))
        {
            // The MIME type is resolved from the destination's extension, so renaming "a.txt" to
            // "a.pdf" in the same move saves it with the PDF type.
            await destinationProvider.SaveFileAsync(stream, request.Destination,
                                                    MimeTypes.Resolve(GetExtension(request.Destination)));
        }

        var destinationInfo = await destinationProvider.GetFileAsync(request.Destination);

        var sourceInfo = await storageProvider.GetFileAsync(DocumentStaticMethods.PathCombine(request.DirectoryPath,
                                                                request.FileName));

        // Size equality is the only check that the transfer finished. Content is not compared.
        if (sourceInfo.Size != destinationInfo.Size)
        {
            throw new InvalidOperationException("Copy between 2 storage providers failed. Size of files does not match.");
        }

        // The source is removed through the public Delete, so the caller's DELETE access is
        // checked and the trash-directory rules apply, as does the soft-delete of the source row.
        // The returned HttpResult is disposed right away; its content is not used.
        using (await this.Delete(new DocumentsFileRequest
               {
                   Id            = request.Id,
                   FileName      = request.FileName,
                   DirectoryPath = request.DirectoryPath
               }))
        {
        }

        return destinationInfo;
    }

    /// <summary>
    /// Moves a file inside one provider and returns the destination's FileInfo. Unlike the copy
    /// path, it does no file-name or same-path checks here.
    /// </summary>
    private static async Task<FileInfo> MoveFileWithinSingleProvider(DocumentsFileModifyRequest request,
        BaseStorageProvider                                                                     storageProvider)
    {
        await storageProvider.MoveFileAsync(DocumentStaticMethods.PathCombine(request.DirectoryPath, request.FileName),
                                            request.Destination);

        return await storageProvider.GetFileAsync(request.Destination);
    }

    /// <summary>
    /// Public entry point for deleting a file. It checks the id, the file name and DELETE access in
    /// that order, then runs the internal delete as an in-process request. The internal overload
    /// rejects any request that does not come this way.
    /// </summary>
    public async Task<HttpResult?> Delete(DocumentsFileRequest request)
    {
        // Zero and negative ids are rejected before any storage or database lookup.
        if (0 >= request.Id)
        {
            throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id,
                                                  this.GetMessage(MessageEnum.TransportInvalidId));
        }

        if (string.IsNullOrWhiteSpace(request.FileName))
        {
            throw new ArgumentNullException(nameof(request.FileName));
        }

        if (!await this.HasAccessToPath(request.Id, request.DirectoryPath, request.FileName,
                                        action: FileAction.DELETE))
        {
            // SentryIgnore keeps this expected access refusal out of error reporting.
            throw HttpError.Forbidden($"You do not have access to the file: {DocumentStaticMethods.PathCombine(request.DirectoryPath, request.FileName)}")
                           .SentryIgnore();
        }

        // Converting to the internal request type and running it in-process is what lets the
        // internal Delete's IsInProcessRequest guard pass.
        return await this.RunInProcessAsync(async () =>
                                                await this.Delete(request.ConvertTo<DocumentsFileInternalDeleteRequest>()
                                   ));
    }

    /// <summary>
    /// Deletes or moves a file to trash, then marks its Document row as deleted. Only in-process
    /// calls are accepted. The row is soft-deleted even if the file was already gone, because a
    /// FileNotFoundException during the move to trash is swallowed.
    /// </summary>
    public async Task<HttpResult?> Delete(DocumentsFileInternalDeleteRequest request)
    {
        if (!this.Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("Access denied!");
        }

        var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);

        var backupDirectory =
            this.GetSystemVariable<string>(SystemVariableEnum.DocumentsMoveTrasheDirectory);

        // A blank trash-directory setting, or a request flagged for permanent deletion, removes
        // the file outright. In every other case the file is kept under the trash directory.
        if (string.IsNullOrWhiteSpace(backupDirectory) || request.DeleteFilePermantly)
        {
            await storageProvider.DeleteFileAsync(DocumentStaticMethods.PathCombine(request.DirectoryPath,
                                                      request.FileName));
        }
        else
        {
            try
            {
                // The trash directory is created on demand on the same provider as the file, so
                // each provider gets its own trash folder.
                if (!await storageProvider.DirectoryExistAsync(backupDirectory))
                {
                    await storageProvider.CreateDirectoryAsync(backupDirectory);
                }

                // The trash name starts with a UTC timestamp: two-digit day, month and year, the
                // hour without a leading zero, then minutes, seconds and an underscore. The
                // original name and extension follow. This keeps repeated deletes of the same name
                // apart unless they fall within the same second.
                var deletedFileName = $"{DateTime.UtcNow:ddMMyyHmmss_}" +
                                      $"{GetFileNameWithoutExtension(request.FileName)}{GetExtension(request.FileName)}";

                await storageProvider.MoveFileAsync(DocumentStaticMethods.PathCombine(request.DirectoryPath,
                                                        request.FileName),
                                                    DocumentStaticMethods.PathCombine(backupDirectory,
                                                     deletedFileName));
            }
            catch (ShareFileMoveFileException e)
            {
                throw new WorkBookMessageException($"{GetMessage(MessageEnum.FileMoveFailedParent)}" +
                                                   $"{Environment.NewLine}" +
                                                   $"{e.GetBaseException().Message}", MessageEnum.FileMoveFailedParent, e);
            }
            catch (Exception e)
            {
                // A missing source file is not an error here. The method goes on and soft-deletes
                // the database row.
                if (e is not FileNotFoundException)
                {
                    throw new WorkBookMessageException($"{GetMessage(MessageEnum.FileDeleteFailed)}" +
                                                       $"{Environment.NewLine}" +
                                                       $"{e.GetBaseException().Message}", MessageEnum.FileDeleteFailed, e);
                }
            }
        }

        var sourceDocument =
            await this.Db.SingleAsync(this.Db.From<Document>()
                                          .Where(x => x.StorageProviderId == request.Id
                                                      && x.FullRelativePath ==
                                                      DocumentStaticMethods.PathCombine(request.DirectoryPath,
                                                                                        request.FileName)
                                                      && x.Deleted == null));

        // When no live row matches, the file operation still counts as a success and OK is
        // returned.
        if (sourceDocument != null)
        {
            sourceDocument.Deleted = DateTime.UtcNow;

            await this.Db.UpdateAsync(sourceDocument);
        }

        return new HttpResult(HttpStatusCode.OK, "Ok")
               {
                   Response = string.Empty
               };
    }

    /// <summary>
    /// First step of a zip download. It checks the file count, sums file sizes from HEAD responses,
    /// and stores the files it found as JSON in a one-time token. The token id returned here is
    /// later redeemed by Get(DocumentsDownloadZipRequest).
    /// </summary>
    public async Task<string?> Any(DocumentsZipRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Files == null)
        {
            throw new WorkBookMessageException("No files selected");
        }

        // The count limit is checked on the requested list before any HEAD call, so a list over
        // the limit is rejected even if some entries would later be skipped as not found.
        if (request.Files.Count > ZipFileCountLimit)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ZipFileCountLimit)
                                                  .Fmt(ZipFileCountLimit),
                                               MessageEnum.ZipFileCountLimit);
        }

        long totalFileSize = 0;

        List<DocumentsZipRequest.FileInfo> includedFiles = [];

        foreach (var file in request.Files)
        {
            try
            {
                // Going through Head applies the same access checks as a normal download,
                // including the LinkId. The file's size is read from the response's Content-Length
                // header.
                var response = await this.Head(new DocumentsFileRequest
                                               {
                                                   Id            = file.Id,
                                                   FileName      = GetFileName(file.FilePath),
                                                   DirectoryPath = GetDirectoryName(file.FilePath),
                                                   LinkId        = request.LinkId
                                               });

                // long.Parse throws if the header is missing or not a number. That exception is
                // not an HttpError, so it is not caught below.
                totalFileSize += long.Parse(response.Headers["Content-Length"]);

                includedFiles.Add(file);
            }
            catch (HttpError e)
            {
                // Files that return 404 are dropped from the zip without an error. Any other HTTP
                // error stops the whole request.
                if (e.StatusCode != HttpStatusCode.NotFound)
                {
                    throw new WorkBookMessageException("An unknown error occured with one of the files");
                }
            }

            // The limit is read as decimal megabytes. For example, a limit of 50 allows up to
            // 50,000,000 bytes in total. The check runs after every file, so the request fails as
            // soon as the running total goes over.
            if (totalFileSize > ZipFileSizeLimit * 1000 * 1000)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ZipFileSizeLimit).Fmt(ZipFileSizeLimit),
                                                   MessageEnum.ZipFileSizeLimit);
            }
        }

        // If every requested file was skipped as not found, no token is created.
        if (includedFiles.Count == 0)
        {
            throw this.MessageException(MessageEnum.ServerDocumentsServiceNoFilesFound);
        }

        var token = new OneTimeToken
                    {
                        TokenId = Guid.NewGuid(),
                        TokenType   = (int)TokenTypeEnum.ZipDownload,
                        TokenValue1 = includedFiles.ToJson()
                    };

        // Only files that passed the HEAD check are stored, so the later download never sees
        // skipped entries.
        await this.Db.InsertAsync(token);

        return token.TokenId.ToString();
    }

    /// <summary>
    /// Second step of a zip download. It redeems a one-time token and returns a ZipFilesResponse
    /// built from the stored file list. Guid.Parse throws a FormatException for a token that is not
    /// a GUID; an unknown GUID returns 404.
    /// </summary>
    public async Task<object?> Get(DocumentsDownloadZipRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Token == null)
        {
            throw new ArgumentNullException(nameof(request.Token));
        }

        var dbToken = await this.Db.SingleByIdAsync<OneTimeToken>(Guid.Parse(request.Token));

        if (dbToken == null)
        {
            return HttpError.NotFound("Token was not found");
        }

        // The token row is deleted before the response is built, so each token can start only one
        // download.
        await this.Db.DeleteByIdAsync<OneTimeToken>(dbToken.TokenId);

        return new ZipFilesResponse(dbToken.TokenValue1.FromJson<List<DocumentsZipRequest.FileInfo>>(),
                                    storageProviderManager);
    }

    /// <summary>
    /// Rebuilds the stored directory tree of one reference from its live Document rows, with one
    /// tree per storage provider. Each tree starts at a row flagged Root, and children are found by
    /// matching their parent path to a directory's full path.
    /// </summary>
    private async Task<List<DirectoryDTO>> GetDatabaseMirror(int referenceType, int referenceId)
    {
        var documents = await this.Db.SelectAsync(this.Db.From<Document>()
                                                      .Where(x => x.ReferenceType == referenceType
                                                                  && x.ReferenceId == referenceId
                                                                  && x.Deleted == null));

        var results = new List<DirectoryDTO>();

        foreach (var documentsByProvider in documents.GroupBy(x => x.StorageProviderId))
        {
            // The parent path is the full path with the name cut off the end and separators
            // trimmed. For example, "Jobs/42/Plans/a.pdf" named "a.pdf" gives "Jobs/42/Plans". A
            // child is only found if that string exactly equals its parent directory's stored
            // FullRelativePath.
            var documentsByParent =
                documentsByProvider.ToLookup(x => x.FullRelativePath[..^x
                                                                      .Name.Length]
                                                   .Trim('\\', '/'));

            // The delegate is declared before it is assigned so the lambda can call itself for
            // subdirectories.
            Func<Document, DirectoryDTO> createDirectoryDTO = null!;

            createDirectoryDTO = currentDirectory =>
                                 {
                                     var directoryDTO = new DirectoryDTO
                                                        {
                                                            ProviderId  = currentDirectory.StorageProviderId,
                                                            UniqueId    = currentDirectory.UniqueId,
                                                            Name        = currentDirectory.Name,
                                                            DirectoryPath = currentDirectory.FullRelativePath,
                                                            LastWrite   = currentDirectory.LastModified ?? DateTime.UtcNow,
                                                            Files       = [],
                                                            Directories = []
                                                        };
#pragma warning disable CS0618
                                     // Public is exposed only as a "Public" property set to
                                     // "True"; non-public entries get no Properties dictionary.
                                     if (currentDirectory.Public)
                                     {
                                         directoryDTO.Properties = new Dictionary<string, string>
                                                                   {
                                                                       { nameof(currentDirectory.Public), bool.TrueString }
                                                                   };
                                     }
#pragma warning restore CS0618

                                     // The lookup returns an empty sequence for a path with no
                                     // children, so leaf directories end the recursion.
                                     foreach (var document in documentsByParent[directoryDTO.DirectoryPath])
                                     {
                                         if (document.MimeType == ResourceMimeType.Directory)
                                         {
                                             directoryDTO.Directories.Add(createDirectoryDTO(document));
                                             continue;
                                         }

                                         var fileDTO = new FileDTO
                                                       {
                                                           ProviderId = document.StorageProviderId,
                                                           UniqueId   = document.UniqueId,

                                                           Name      = document.Name,
                                                           FilePath  = document.FullRelativePath,
                                                           LastWrite = document.LastModified ?? DateTime.UtcNow,
                                                           Size      = document.Size ?? 0
                                                       };
#pragma warning disable CS0618
                                         if (document.Public)
                                         {
                                             fileDTO.Properties = new Dictionary<string, string>
                                                                  {
                                                                      { nameof(document.Public), bool.TrueString }
                                                                  };
                                         }
#pragma warning restore CS0618

                                         directoryDTO.Files.Add(fileDTO);
                                     }

                                     return directoryDTO;
                                 };

            // Only rows flagged Root start a tree. Rows whose parent chain never reaches a Root
            // row are left out of the result.
            foreach (var currentDirectory in documentsByProvider.Where(x => x.Root))
            {
                results.Add(createDirectoryDTO(currentDirectory));
            }
        }

        return results;
    }

    /// <summary>
    /// Writes a DirectoryDTO tree into the Document table one level per call. It inserts or updates
    /// each directory at the current level, then its files if files is set, then recurses into all
    /// child directories if subDirectories is set. Rows are matched by UniqueId as the primary key,
    /// so a renamed or moved entry updates its existing row instead of adding a new one.
    /// </summary>
    private async Task ProcessDatabase(List<DirectoryDTO> directories, int referenceType, int referenceId,
        bool                                              files, bool     subDirectories, bool recursive,
        List<GetJobFolderUncListResultDTO>?               jobFolderIds = default)
    {
        foreach (var directory in directories)
        {
            var document = await this.Db.SingleByIdAsync<Document>(directory.UniqueId);

            // No job folder is assigned during recursive syncs or to the default file-area folder.
            // Otherwise the id is matched by the directory's UniqueId.
            var jobFolderId =
                recursive || directory.Name.Equals(JobDtoExtensions.DefaultFileAreaFolderName,
                                                   StringComparison.InvariantCultureIgnoreCase)
                    ? default
                    : jobFolderIds?.FirstOrDefault(x => x.UniqueId == directory.UniqueId)?.JobFolderId;

            // New rows inherit the reference and job folder of the sync, and Root is worked out
            // from the directory path relative to a root directory chosen from this level's list.
            if (document == null)
            {
                var rootDirectoryPath =
                    directories.FirstOrDefault(x => x.ProviderId == directory.ProviderId && string.IsNullOrWhiteSpace(
                                                                           x.DirectoryPath.Remove(0, x.DirectoryPath.Length)
                                                                            .TrimStart('\\', '/'))) ??
                    directory;

                document = new Document
                           {
                               StorageProviderId = directory.ProviderId,
                               UniqueId          = directory.UniqueId,
                               ReferenceType     = referenceType,
                               ReferenceId       = referenceId,
                               JobFolderId       = jobFolderId,
                               Name              = directory.Name,
                               MimeType          = ResourceMimeType.Directory,
                               FullRelativePath  = DocumentStaticMethods.PathCombine(directory.DirectoryPath),
                               LastModified      = directory.LastWrite,
                               Size              = null,
                               Root = string.IsNullOrWhiteSpace(directory.DirectoryPath
                                                                         .Remove(0, rootDirectoryPath.DirectoryPath.Length)
                                                                         .Trim('\\', '/')),

                               FirstSeen    = DateTime.UtcNow,
                               Deleted      = null
                           };

                // The second argument to InsertAsync asks OrmLite to select the identity value
                // back after the insert.
                await this.Db.InsertAsync(document, true);
            }
            else if (UpdateDocument(document, directory, directories.First()
                                                                      .DirectoryPath, referenceType, referenceId,
                                    jobFolderId))
            {
                await this.Db.UpdateAsync(document);
            }
        }

        // An empty level ends the recursion, which also stops the file pass and the descent below.
        if (directories.Count <= 0)
        {
            return;
        }

        // With files false, this pass loops over an empty collection, so only directory rows are
        // synced.
        foreach (var file in files ? directories.SelectMany(x => x.Files) : [])
        {
            var document =
                await this.Db.SingleByIdAsync<Document>(file
                                                           .UniqueId);

            // Files get no job folder during recursive syncs. Unlike directories, there is no
            // default-folder exception here.
            var jobFolderId = recursive
                ? default
                : jobFolderIds?.FirstOrDefault(x => x.UniqueId == file.UniqueId)?.JobFolderId;

            if (document == null)
            {
                // First, not FirstOrDefault, is used, so a file whose provider has no directory in
                // this level throws InvalidOperationException.
                var rootDirectory = directories.First(x => x.ProviderId == file.ProviderId
                                                           && string.IsNullOrWhiteSpace(
                                                                  x.DirectoryPath.Remove(0, x.DirectoryPath.Length)
                                                                   .TrimStart('\\', '/')));

                // The MIME type of a new file row comes from its extension, not from the provider.
                document = new Document
                           {
                               StorageProviderId = file.ProviderId,
                               UniqueId          = file.UniqueId,
                               ReferenceType     = referenceType,
                               ReferenceId       = referenceId,
                               JobFolderId       = jobFolderId,

                               Name       = file.Name,
                               MimeType   = MimeTypes.Resolve(GetExtension(file.Name)),
                               Size       = file.Size,
                               FirstSeen  = DateTime.UtcNow,
                               Deleted    = null,
                               LastModified = file.LastWrite,

                               Root = string.IsNullOrWhiteSpace(file.FilePath.Remove(0, rootDirectory.DirectoryPath.Length)
                                                                    .Trim('\\', '/')),
                               FullRelativePath = DocumentStaticMethods.PathCombine(file.FilePath)
                           };

                await this.Db.InsertAsync(document, true);
            }
            else if (UpdateDocument(document, file, directories.First()
                                                                .DirectoryPath, referenceType, referenceId,
                                    jobFolderId))
            {
                await this.Db.UpdateAsync(document);
            }
        }

        if(!subDirectories)//Update just this directory and his direct children
        {
            return;
        }

        // All child directories from every directory in this level are passed to the next call as
        // one list, so the whole next depth is handled together.
        var next = directories.SelectMany(x => x.Directories)
                              .ToList();

        await this.ProcessDatabase(next, referenceType, referenceId, files, subDirectories, recursive, jobFolderIds);
    }

    /// <summary>
    /// Copies differing fields from a directory or file entry onto a Document and reports whether
    /// anything changed, so callers only write rows that differ. Fields shared by both entry kinds
    /// are compared first, then the rules for directories or for files.
    /// </summary>
    private bool UpdateDocument(Document document, IEntry entry, string rootDirectoryPath,
        int?                            referenceType, int? referenceId, int? jobFolderId)
    {
        var hasChanges = false;

        if (document.Name != entry.Name)
        {
            document.Name = entry.Name;
            hasChanges    = true;
        }

        if (document.ReferenceType != referenceType)
        {
            document.ReferenceType = referenceType;
            hasChanges             = true;
        }

        if (document.ReferenceId != referenceId)
        {
            document.ReferenceId = referenceId;
            hasChanges           = true;
        }

        if (document.JobFolderId != jobFolderId)
        {
            document.JobFolderId = jobFolderId;
            hasChanges           = true;
        }

        // For directories, the provider gives no reliable timestamp here, so LastModified is set
        // to now whenever any field changed, including the shared ones above.
        if (entry is DirectoryDTO directory)
        {
            if (document.MimeType != ResourceMimeType.Directory)
            {
                document.MimeType = ResourceMimeType.Directory;
                hasChanges        = true;
            }

            // The stored path is compared with the raw directory path but assigned in PathCombine
            // form.
            if (document.FullRelativePath != directory.DirectoryPath)
            {
                document.FullRelativePath = DocumentStaticMethods.PathCombine(directory.DirectoryPath);
                hasChanges                = true;
            }

            // The directory is Root when its path, once the root path's length is removed from the
            // front and separators are trimmed, is empty. For example, root "Jobs/42" and path
            // "Jobs/42/" give Root true, while "Jobs/42/Plans" gives false. Remove throws if the
            // path is shorter than the root path.
            if (string.IsNullOrWhiteSpace(directory.DirectoryPath.Remove(0, rootDirectoryPath.Length)
                                                   .Trim('\\', '/')))
            {
                if (!document.Root)
                {
                    document.Root = true;
                    hasChanges    = true;
                }
            }
            else if (document.Root)
            {
                document.Root = false;
                hasChanges    = true;
            }

            if (hasChanges)
            {
                document.LastModified = DateTime.UtcNow;
            }
        }

        // Directory entries stop here. Only FileDTO entries continue to the file-specific fields.
        if (entry is not FileDTO file)
        {
            return hasChanges;
        }

        // For files, the provider's LastWrite is copied as is, rather than using the current time.
        if (document.LastModified != file.LastWrite)
        {
            document.LastModified = file.LastWrite;
            hasChanges            = true;
        }

        if (document.Size != file.Size)
        {
            document.Size = file.Size;
            hasChanges    = true;
        }

        if (document.FullRelativePath != file.FilePath)
        {
            document.FullRelativePath = DocumentStaticMethods.PathCombine(file.FilePath);
            hasChanges                = true;
        }

        // The MIME type is resolved again from the name each time, so a renamed extension updates
        // the stored type.
        var mimeType = MimeTypes.Resolve(GetExtension(file.Name));

        if (document.MimeType != mimeType)
        {
            document.MimeType = mimeType;
            hasChanges        = true;
        }

        return hasChanges;
    }
}
