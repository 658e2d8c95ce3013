/*
 * Serves document operations on storage providers: merging one directory tree into another,
 * deleting a directory (first moving it into a backup folder when one is configured) and removing
 * its database rows, answering HEAD and GET for files, rotating a file under an ETag guard,
 * checking that a file exists, and sending chunk uploads to Put. Most handlers resolve a provider
 * through storageProviderManager using the request Id, check the file name with that provider's
 * FilePathModifier, call HasAccessToPath, and then act. GET and rotate share
 * CreateDocumentFileHttpResult. It buffers the file in memory, hashes it with MD5 for the ETag,
 * may rotate the file and save it back, and stamps it before returning it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.IO;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.Web;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.ShareFile;

namespace WorkBook.Documents.Module.Services
{
    public partial class DocumentsService : WorkBookService
    {
        /// <summary>
        /// With Overwrite set, the request becomes a DocumentsModifyRequest and Move handles
        /// everything. Otherwise the source tree is rebuilt under Destination, and its files are
        /// moved one at a time, renamed when a name is already taken.
        /// </summary>
        public async Task Post(DocumentsMergeRequest request)
        {
            if (request.Overwrite.GetValueOrDefault())
            {
                await Move(request.ConvertTo<DocumentsModifyRequest>());
            }
            else
            {
                var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);
                var destinationStorageProvider = await storageProviderManager.GetStorageProviderById(request.DestinationProviderId);

                // Write access is required on both the source and the destination path, each
                // checked against its own provider id.
                if (!await HasAccessToPath(request.Id, request.DirectoryPath, null, null, FileAction.Write))
                {
                    throw HttpError.Forbidden($"You do not have access to the directory: {request.DirectoryPath}");
                }

                if (!await HasAccessToPath(request.DestinationProviderId, request.Destination, null, null, FileAction.Write))
                {
                    throw HttpError.Forbidden($"You do not have access to the directory: {request.Destination}");
                }

                // A source directory that does not exist ends the merge quietly, with no error and
                // no change.
                if (!await storageProvider.DirectoryExistAsync(request.DirectoryPath))
                {
                    return;
                }

                if (!await destinationStorageProvider.DirectoryExistAsync(request.Destination))
                {
                    await destinationStorageProvider.CreateDirectoryAsync(request.Destination, true, true);
                }

                // The source directory is loaded once, and both loops below walk that tree through
                // GetAllDirectorys and GetAllFiles.
                var sourceDirectory = await storageProvider.GetDirectoryAsync(request.DirectoryPath, true, true, true);

                await destinationStorageProvider.CreateDirectoryAsync(request.Destination, true, true);

                foreach (var sourceDir in sourceDirectory.GetAllDirectorys())
                {
                    // The relative part is the cleaned subdirectory path with the cleaned source
                    // root cut off the front. For example, a root of "Docs\A" and a subdirectory
                    // of "Docs\A\B" leave "\B", which is then joined under Destination.
                    var relativePath = CleanPath(sourceDir.FullRelativePath).Remove(0, CleanPath(sourceDirectory.FullRelativePath).Length);
                    var targetDirectory = DocumentStaticMethods.PathCombine(request.Destination, relativePath);

                    if (!await destinationStorageProvider.DirectoryExistAsync(targetDirectory))
                    {
                        await destinationStorageProvider.CreateDirectoryAsync(targetDirectory);
                    }
                }

                foreach (var file in sourceDirectory.GetAllFiles())
                {
                    var fileRelativePath = CleanPath(file.FullRelativePath).Remove(0, CleanPath(sourceDirectory.FullRelativePath).Length);
                    // On a name clash, " - Moved" is added before the extension until the path is
                    // free, so "x\report.pdf" becomes "x\report - Moved.pdf" and then "x\report -
                    // Moved - Moved.pdf". The extension always comes from the original file name.
                    while (await destinationStorageProvider.FileExistAsync(DocumentStaticMethods.PathCombine(request.Destination, fileRelativePath)))
                    {
                        fileRelativePath = fileRelativePath.Substring(0, fileRelativePath.Length - GetFileName(fileRelativePath).Length) + GetFileNameWithoutExtension(fileRelativePath) + " - Moved" + GetExtension(file.Name);
                    }                    

                    // Each file is moved from the directory in its own cleaned path to the
                    // collision-free destination path computed above.
                    var item = new DocumentsFileModifyRequest
                    {
                        Id = request.Id,
                        DirectoryPath = GetDirectoryName(CleanPath(file.FullRelativePath)),
                        FileName = file.Name,
                        DestinationProviderId = request.DestinationProviderId,
                        Destination = DocumentStaticMethods.PathCombine(request.Destination, fileRelativePath)
                    };

                    await Move(item);
                }
            }
        }

        /// <summary>
        /// Deletes a directory. When a backup directory is configured and SkipBackup is not set,
        /// the directory is moved into the backup directory under a timestamped name instead.
        /// Either way, its non-deleted Document rows are then removed.
        /// </summary>
        public async Task<bool> Delete(DocumentsDeleteRequest request)
        {
            if (0 >= request.Id)
            {
                throw new ArgumentOutOfRangeException("Id", request.Id, this.GetMessage(MessageEnum._0_Is_An_Invalid_Id));
            }

            // Any SkipBackup value, even false, is rejected unless the request is in-process, so
            // external callers cannot choose to skip the backup.
            if (request.SkipBackup.HasValue && !this.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException($"Not allowed");
            }

            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);

            if (!await HasAccessToPath(request.Id, request.DirectoryPath, null, null, FileAction.Write))
            {
                throw HttpError.Forbidden($"You do not have access to the directory: {request.DirectoryPath}");
            }

            var backupDirectory = this.GetSystemVariable<string>(SystemVariableEnum.BackupDirectory);

            // A blank backup setting or SkipBackup=true deletes the directory outright. No copy is
            // kept.
            if (string.IsNullOrWhiteSpace(backupDirectory) || request.SkipBackup.GetValueOrDefault())
            {
                await storageProvider.DeleteDirectoryAsync(request.DirectoryPath);
            }
            else
            {
                try
                {
                    if (!await storageProvider.DirectoryExistAsync(backupDirectory))
                    {
                        await storageProvider.CreateDirectoryAsync(backupDirectory);
                    }

                    // The backup name is the UTC time as day, month, two-digit year, hour without
                    // a leading zero, minutes and seconds, then an underscore, then the last
                    // segment of the directory path. This keeps repeated deletions of the same
                    // folder apart.
                    var directoryName = string.Format("{1:ddMMyyHmmss_}{0}", GetFileNameWithoutExtension(request.DirectoryPath), DateTime.UtcNow);

                    // The move runs in an in-process scope and skips its access check, because
                    // write access was already checked above. The source and destination provider
                    // are the same.
                    using (this.RunInProcessScope())
                    {
                        await Move(new DocumentsModifyInternalRequest
                        {
                            Id = request.Id,
                            DirectoryPath = request.DirectoryPath,
                            DestinationProviderId = request.Id,
                            Destination = DocumentStaticMethods.PathCombine(backupDirectory, directoryName),
                            SkipAccessCheck = true
                        });
                    }
                }
                catch (ShareFileMoveFileException ex)
                {
                    // A ShareFile move failure is reported as a file-in-use message. Any other
                    // failure is reported as cannot-move. Both add the innermost exception's
                    // message on a new line.
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.File_In_Use_Cannot_Move) + Environment.NewLine + ex.GetBaseException().Message, MessageEnum.File_In_Use_Cannot_Move, ex);
                }
                catch (Exception ex)
                {
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.Cannot_Move_Directory) + Environment.NewLine + ex.GetBaseException().Message, MessageEnum.Cannot_Move_Directory, ex);
                }
            }

            // The path goes through PathCombine so it can be compared with the stored
            // FullRelativePath values. The delete below matches the folder itself and anything
            // whose path starts with it plus a backslash.
            var directoryPath = DocumentStaticMethods.PathCombine(request.DirectoryPath);

            // Update entity in db
            if (await Db.ExistsAsync<Document>(d => d.StorageProviderId == request.Id && d.FullRelativePath == directoryPath && d.Deleted == null))
            {
                // Delete folder and its contained entities from db
                await Db.DeleteAsync<Document>(d => d.StorageProviderId == request.Id
                    && d.Deleted == null
                    && (d.FullRelativePath == directoryPath || d.FullRelativePath.StartsWith(directoryPath + "\\")));
            }

            // Every path that gets here returns true. All failures are raised as exceptions
            // instead.
            return true;
        }

        /// <summary>
        /// Returns only metadata: an empty body, LastModified, and Content-Length set to the stored
        /// file size. Existence is checked before access, so a missing file gives 404 even to a
        /// caller without access.
        /// </summary>
        public async Task<HttpResult> Head(DocumentsFileRequest request)
        {
            if (0 >= request.Id)
            {
                throw new ArgumentOutOfRangeException("Id", request.Id, this.GetMessage(MessageEnum._0_Is_An_Invalid_Id));
            }

            if (string.IsNullOrWhiteSpace(request.FileName))
            {
                throw new ArgumentNullException("FileName");
            }

            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);

            if (!storageProvider.FilePathModifier.ValidateFileName(request.FileName))
            {
                throw new WorkBookMessageException(
                    this.GetMessage(MessageEnum.FileName_Contains_Invalid_Characters).Fmt(string.Join(", ", storageProvider.FilePathModifier.GetInvalidCharactersInFileName(request.FileName))),
                    MessageEnum.FileName_Contains_Invalid_Characters);
            }

            var filePath = DocumentStaticMethods.PathCombine(request.DirectoryPath, request.FileName);

            if (!await storageProvider.FileExistAsync(filePath))
            {
                // SentryIgnore marks this not-found error, so these misses are kept apart from
                // real failures.
                throw HttpError.NotFound($"The file: {filePath} was not found").SentryIgnore();
            }

            if (!await HasAccessToPath(request.Id, request.DirectoryPath, request.FileName, request.LinkId, FileAction.Read))
            {
                throw HttpError.Forbidden($"You do not have access to the file: {filePath}");
            }

            var file = await storageProvider.GetFileAsync(filePath);

            return new HttpResult(HttpStatusCode.OK, "Ok")
            {
                Response = string.Empty,
                LastModified = file.LastWrite,
                Headers =
                {
                    { "Content-Length", file.Size.ToString() }
                }
            };
        }

        /// <summary>
        /// A plain download. Rotation is off, and DirectDownload defaults to false, which selects
        /// the buffered, hashed and stamped path.
        /// </summary>
        public async Task<HttpResult> Get(DocumentsFileRequest request)
        {
            return await this.CreateDocumentFileHttpResult(
                request.Id,
                request.DirectoryPath,
                request.FileName,
                request.DownloadFileName,
                request.LinkId,
                directDownload: request.DirectDownload.GetValueOrDefault(false));
        }

        /// <summary>
        /// Shared by GET and rotate. It validates the id and name, sets the status code (404, 403
        /// or 409), loads the file, and either streams it directly or buffers, optionally rotates,
        /// and stamps it. It then sets the ETag, length, LastModified and Content-Disposition
        /// headers.
        /// </summary>
        private async Task<HttpResult> CreateDocumentFileHttpResult(int id, string directoryPath, string fileName, string downloadFileName, Guid? linkId, bool rotate = false, string ETag = null, bool directDownload = false)
        {
            if (0 >= id)
            {
                throw new ArgumentOutOfRangeException("Id", id, this.GetMessage(MessageEnum._0_Is_An_Invalid_Id));
            }

            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentNullException("FileName");
            }

            var storageProvider = await storageProviderManager.GetStorageProviderById(id);
            if (!storageProvider.FilePathModifier.ValidateFileName(fileName))
            {
                throw new WorkBookMessageException(
                    this.GetMessage(MessageEnum.FileName_Contains_Invalid_Characters).Fmt(string.Join(", ", storageProvider.FilePathModifier.GetInvalidCharactersInFileName(fileName))),
                    MessageEnum.FileName_Contains_Invalid_Characters);
            }

            var filePath = DocumentStaticMethods.PathCombine(directoryPath, fileName);

            if (!await storageProvider.FileExistAsync(filePath))
            {
                // When the file cannot be read but the directory listing still shows its name, the
                // provider is withholding it from WorkBook, so 403 is returned instead of 404.
                if (await storageProvider.DirectoryExistAsync(DocumentStaticMethods.PathCombine(directoryPath)))
                {
                    var directory = await storageProvider.GetDirectoryAsync(DocumentStaticMethods.PathCombine(directoryPath), true, false, false);
                    if (directory.Files != null && directory.Files.Any(file => file.Name == fileName))
                    {
                        throw HttpError.Forbidden($"WorkBook do not have access to the file: {filePath} on the storage provider");
                    }
                }

                throw HttpError.NotFound($"The file: {filePath} was not found");
            }

            StorageProvider.Abstractions.FileInfo fileInfo;

            try
            {
                fileInfo = await storageProvider.GetFileAsync(filePath);
            }
            catch
            {
                // Any failure to read the file information becomes 409, and the original exception
                // is not passed on.
                throw HttpError.Conflict($"Could not get the file information for file: {filePath}");
            }

            if (!await HasAccessToPath(id, directoryPath, fileName, linkId, FileAction.Read))
            {
                throw HttpError.Forbidden("You do not have access to the file");
            }

            // Without a DownloadFileName, the stored name is used. The content type is resolved
            // from this returned name's extension, not the stored one.
            var returnFileName = downloadFileName;
            if (string.IsNullOrWhiteSpace(returnFileName))
            {
                returnFileName = fileInfo.Name;
            }

            string contentType = StorageProvider.MimeTypes.Resolve(GetExtension(returnFileName));
            HttpResult result;
            long contentLength = fileInfo.Size;
            // A direct download passes the provider's stream through as it is. There is no ETag
            // and no stamping, and the length is the stored size.
            if (directDownload)
            {
                result = new HttpResult(await storageProvider.LoadFileAsync(filePath), contentType);
            }
            else
            {
                // The whole file is copied into memory so it can be hashed, possibly rotated and
                // stamped, and then sent.
                Stream streamFile = new MemoryStream();
                string md5hash;
                using (var loadStream = await storageProvider.LoadFileAsync(filePath))
                {
                    await loadStream.CopyToAsync(streamFile);
                    streamFile.Seek(0, SeekOrigin.Begin);
                    md5hash = GetMD5HashFromStream(streamFile);

                    // Rotation needs an ETag. A document without a token must match the MD5
                    // string. A document with a token must send the FileUpdatedDate ticks of its
                    // creditor invoice.
                    if (rotate)
                    {
                        if (string.IsNullOrEmpty(ETag))
                        {
                            throw new WorkBookServerException($"In order to rotate a document, the ETag parameter must be provided, and must match the value for the currently uploaded document.\r\nPlease re-download the document and inspect the ETag header, and then include it as a parameter when rotating.");
                        }

                        var token = await this.GetToken(id, directoryPath, fileName);
                        int? creditorInvoiceId = null;
                        if (token == null)
                        {
                            if (!ETag.Equals(md5hash))
                            {
                                throw new WorkBookMessageException(GetMessage(MessageEnum.LatestVersionDocument), MessageEnum.LatestVersionDocument);
                            }
                        }
                        else
                        {
                            // For a document with a token, the ETag is read as DateTime ticks and
                            // compared exactly with the invoices' FileUpdatedDate for the token's
                            // voucher number and company.
                            if (!long.TryParse(ETag, out long fileStampedUpdatedTicks))
                            {
                                throw new WorkBookServerException($"In order to rotate a document, the ETag parameter must be provided, and must match the value for the currently uploaded document.\r\nPlease re-download the document and inspect the ETag header, and then include it as a parameter when rotating.");
                            }

                            var fileUpdatedDate = new DateTime(fileStampedUpdatedTicks);
                            var invoices = Db.Select(Db.From<CreditorInvoice>().Where(x => x.VoucherNumber == token.VoucherNumber && x.CompanyId == token.CompanyId));
                            if (invoices == null || !invoices.Any(x => x.FileUpdatedDate == fileUpdatedDate))
                            {
                                throw new WorkBookMessageException(GetMessage(MessageEnum.LatestVersionDocument), MessageEnum.LatestVersionDocument);
                            }

                            // Single requires exactly one invoice for that voucher and company.
                            // Otherwise it throws, even after a matching date was found.
                            creditorInvoiceId = invoices.Single().Id;
                        }

                        // The rotated content is saved back to storage and rehashed, so the
                        // returned ETag describes the new stored version.
                        streamFile = await this.RotateFile(streamFile, id, directoryPath, returnFileName, creditorInvoiceId);
                        await storageProvider.SaveFileAsync(streamFile, filePath, contentType);

                        streamFile.Seek(0, SeekOrigin.Begin);
                        md5hash = GetMD5HashFromStream(streamFile);
                    }
                }

                // Stamping runs on every buffered download. The ETag hashes the unstamped content,
                // while Content-Length comes from the stamped stream.
                streamFile = await this.StampFile(streamFile, id, directoryPath, fileName, false, "");
                result = new HttpResult(streamFile, contentType);
                contentLength = streamFile.Length;
                result.Headers.Add("ETag", md5hash);
            }

            // The 1,000,000,000-byte threshold is checked against the stored size, not the stamped
            // length.
            if (fileInfo.Size > 1000000000) // > 1 GB 
            {
                HttpHelpers.DisableBuffering(this.Response);
            }

            result.Headers.Add("Content-Length", contentLength.ToString());
            result.LastModified = fileInfo.LastWrite;
            // Both a URL-encoded filename and an RFC 5987 filename* parameter are sent, so clients
            // that support the UTF-8 form get non-ASCII names intact.
            result.Headers.Add("Content-Disposition", string.Format("attachment; filename=\"{0}\";", HttpUtility.UrlPathEncode(returnFileName)) + " filename*=UTF-8''" + Uri.EscapeDataString(returnFileName));
            return result;
        }

        /// <summary>
        /// Rotation passes no link id, so access cannot come through a shared link, and it always
        /// takes the buffered path.
        /// </summary>
        public async Task<HttpResult> Post(DocumentsFileRotateRequest request)
        {
            return await this.CreateDocumentFileHttpResult(request.Id, request.DirectoryPath, request.FileName, request.DownloadFileName, null, true, ETag: request.ETag);
        }

        /// <summary>
        /// Hashes from the stream's current position, which is why callers seek to 0 first. It
        /// rewinds afterwards for the next reader and returns the hash bytes as JSON text. Clients
        /// must echo that exact string as the ETag.
        /// </summary>
        private string GetMD5HashFromStream(Stream stream)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] filehash = md5.ComputeHash(stream);
                stream.Seek(0, SeekOrigin.Begin);
                string contentmd5hash = JsonSerializer.SerializeToString(filehash);
                return contentmd5hash;
            }
        }

        public async Task<bool> Get(FileExistsRequest request)
        {
            if (0 >= request.Id)
            {
                // A non-positive Id is reported as ArgumentNullException here, not as the
                // out-of-range error the other handlers use.
                throw new ArgumentNullException("Id");
            }

            if (string.IsNullOrWhiteSpace(request.FileName))
            {
                throw new ArgumentNullException("FileName");
            }

            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);

            if (!storageProvider.FilePathModifier.ValidateFileName(request.FileName))
            {
                throw new WorkBookMessageException(
                    this.GetMessage(MessageEnum.FileName_Contains_Invalid_Characters).Fmt(string.Join(", ", storageProvider.FilePathModifier.GetInvalidCharactersInFileName(request.FileName))),
                    MessageEnum.FileName_Contains_Invalid_Characters);
            }

            var filePath = DocumentStaticMethods.PathCombine(request.DirectoryPath, request.FileName);

            // Returns only whether the file is present. No access check is made and no file data
            // is read.
            return await storageProvider.FileExistAsync(filePath);
        }

        /// <summary>
        /// POST and PATCH chunk uploads both go straight to Put, so all three verbs share one
        /// upload path.
        /// </summary>
        public async Task<string> Post(DocumentsFileUploadChunkRequest request) => await this.Put(request);

        public async Task<string> Patch(DocumentsFileUploadChunkRequest request) => await this.Put(request);
    }
}
