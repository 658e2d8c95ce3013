/*
 * Stores an uploaded file in a storage provider and, when the parent directory has a live Document
 * row, saves a matching Document row for the file. The chunked Put appends each uploaded part to a
 * temp file. That file is named after a continuation token that is created on the first part and
 * must be sent back with every later part. Once the declared Size is reached, the temp file is
 * saved to the provider and then deleted. The form overloads wrap the single uploaded file into a
 * simple request, and the simple Put writes that stream to the provider in one call. Every upload
 * path validates the id and file name, file-name characters, write access and allowed extension,
 * in that order, before anything is written.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.StorageProvider.Abstractions;
using Workbook.Documents.Logic;
using static WorkBook.Shared.ServiceModel.Static.DocumentStaticMethods;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;
using MimeTypes = WorkBook.StorageProvider.MimeTypes;

#nullable enable
// ReSharper disable once CheckNamespace
namespace WorkBook.Documents.Module.Services
{
    public partial class DocumentsService : WorkBookService
    {        
        /// <summary>
        /// Chunked upload: the caller sends parts in order, starting with Index 0, and echoes back
        /// the returned token each time. The response headers and the Document row are written only
        /// on the call that completes the file.
        /// </summary>
        public async Task<string> Put(DocumentsFileUploadChunkRequest request)
        {
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.ArgIdRequired));
            }
            if (string.IsNullOrWhiteSpace(request.FileName))
            {
                throw new ArgumentNullException(nameof(request.FileName));
            }
            
            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);
            // The name is URL-unescaped before validation, so "a%20b.pdf" is validated, stored and
            // registered as "a b.pdf".
            request.FileName = Uri.UnescapeDataString(request.FileName);
            if (!storageProvider.FilePathModifier.ValidateFileName(request.FileName))
            {
                throw new Shared.ServiceModel.Exceptions.WorkBookMessageException($"{GetMessage(MessageEnum.S3FilenameInvalid)}".Fmt(string.Join(", ", storageProvider.FilePathModifier.GetInvalidCharactersInFileName(request.FileName))),MessageEnum.S3FilenameInvalid);
            }

            if (!await HasAccessToPath(request.Id, request.DirectoryPath, request.FileName, default, FileAction.Write))
            {
                throw HttpError.Forbidden("You do not have access to upload a file to this location");
            }
            // Exactly one multipart file is accepted per chunk, and this is checked only after the
            // access check above.
            if (Request.Files.Length != 1)
            {
                throw new ArgumentException("You must upload a single file at a time");
            }
            await _documentServiceLogic.validateAllowedExtensions(request.FileName, request.Id, request.DirectoryPath);


            string tempFileName;
            // Index 0 starts a new upload with a fresh Guid token. Later chunks must carry a token
            // that parses as a Guid, which keeps the temp path limited to "<guid>.tmp" under the
            // system temp directory.
            if (request.Index == 0)
            {
                request.ContinuationToken = Guid.NewGuid().ToString();
            }
            else if (string.IsNullOrWhiteSpace(request.ContinuationToken))
            {
                throw new InvalidOperationException("You must pass on the ContinuationToken from the previous request");
            }
            else if (!Guid.TryParse(request.ContinuationToken, out _))
            {
                throw new InvalidOperationException("The ContinuationToken is not valid");
            }
            // ReSharper disable once AssignNullToNotNullAttribute
            tempFileName = PathCombine(Path.GetTempPath(),$"{Path.ChangeExtension(request.ContinuationToken, ".tmp")}");
            FileStream? streamWrite = null;
            try
            {
                // CreateNew throws if a temp file for this token already exists. Later chunks use
                // Append, so parts are concatenated strictly in call order, and FileShare.None
                // stops two requests from writing the same token's file at once.
                if (request.Index ==0)
                {
                    streamWrite = File.Open(tempFileName, FileMode.CreateNew, FileAccess.Write, FileShare.None);
                }
                else
                {
                    streamWrite = File.Open(tempFileName, FileMode.Append, FileAccess.Write, FileShare.None);
                }
                await Request.Files[0].InputStream.CopyToAsync(streamWrite);
            }
            finally
            {
                // The write handle must be released here because the final-chunk branch reopens
                // the same file with FileShare.None.
                streamWrite?.Dispose();
            }

            // Index is added to this part's byte length, so it acts as a byte offset. For example,
            // with Size 10,000 and 4,000-byte parts: 0+4000 and 4000+4000 stay below the size, and
            // 8000+2000 reaches 10,000, which triggers the save.
            if (request.Size <= (request.Index + Request.Files[0].InputStream.Length))
            {
                try
                {
                    // Directory-creation failures are tagged with SentryIgnore and rethrown, so
                    // the upload still fails.
                    if (!await storageProvider.DirectoryExistAsync(request.DirectoryPath))
                    {
                        try
                        {
                            await storageProvider.CreateDirectoryAsync(request.DirectoryPath, true);
                        }
                        catch (Exception bug)
                        {
                            bug.SentryIgnore();
                            throw;
                        }
                    }

                    // ReSharper disable once AssignNullToNotNullAttribute
                    string destinationFileName = PathCombine(request.DirectoryPath, request.FileName);
                    // The finally block below deletes the temp file whether saving succeeds or
                    // throws. Earlier chunks never reach this block, so their temp file stays in
                    // place for the next append.
                    using (FileStream inputStream = File.Open(tempFileName, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        var contentType = Request.Files[0].ContentType;
                        // A part without a content type falls back to a MIME type resolved from
                        // the file extension.
                        if (string.IsNullOrEmpty(contentType))
                        {
                            contentType = MimeTypes.Resolve(GetExtension(request.FileName));
                        }

                        var extension = new VoucherFile.VoucherDocument(request.FileName);
                        
                        // Stamping runs only when the stamp-on-upload system variable is Active
                        // and the file type is supported. In that case the stream returned by
                        // StampFile is what gets saved, not the raw temp file.
                        if (GetSystemVariable<int>(SystemVariableEnum.DocModule_StampFilesUpload) == (int)DocModule_StampFilesUpload.Active && extension.IsSupportedFileType(false))
                        {
                            Stream outputStream = inputStream;
                            outputStream = await StampFile(outputStream, request, request.FileName, true);
                            await storageProvider.SaveFileAsync(outputStream, destinationFileName, contentType);
                        }
                        else
                        {
                            using (Stream streamRead = inputStream)
                            {
                                await storageProvider.SaveFileAsync(streamRead, destinationFileName, contentType);
                            }
                        }

                        FileInfo fileInfo = await storageProvider.GetFileAsync(destinationFileName);
                        // LastWrite is serialized as JSON and then stripped of its quote
                        // characters, so the header carries a bare timestamp string.
                        Response.AddHeader("LastWrite", fileInfo.LastWrite.ToSafeJson().Replace("\"", ""));
                        Response.AddHeader("Size", fileInfo.Size.ToString());

                        // Files are registered only under a directory that has a non-deleted row
                        // for this provider. Otherwise the file is stored but no row is saved.
                        Shared.ServiceModel.DTO.DocumentsStorage.Document.Document? parentDirectory = await Db.SingleAsync<Shared.ServiceModel.DTO.DocumentsStorage.Document.Document>(x => x.StorageProviderId == request.Id && x.FullRelativePath == PathCombine(request.DirectoryPath) && x.Deleted == null);
                        if (parentDirectory is not null)
                        {
                            fileInfo = await storageProvider.GetFileAsync(PathCombine(request.DirectoryPath, request.FileName));
                            FileInfo newFile = fileInfo;
                            // An existing non-deleted row at the same path is reused and
                            // overwritten, so re-uploading a file updates its row instead of
                            // duplicating it. FirstSeen is still reset to the current UTC time.
                            Shared.ServiceModel.DTO.DocumentsStorage.Document.Document document = await Db.SingleAsync<Shared.ServiceModel.DTO.DocumentsStorage.Document.Document>(x => x.StorageProviderId == request.Id && x.FullRelativePath == PathCombine(newFile.FullRelativePath) && x.Deleted == null) ?? new Shared.ServiceModel.DTO.DocumentsStorage.Document.Document();
                            document.StorageProviderId = request.Id;
                            document.UniqueId = newFile.UniqueId;
                            document.Name = newFile.Name;
                            document.FullRelativePath = PathCombine(newFile.FullRelativePath);
                            document.Size = newFile.Size;
                            document.LastModified = fileInfo.LastWrite;
                            document.MimeType = MimeTypes.Resolve(GetExtension(newFile.Name));
                            document.FirstSeen = DateTime.UtcNow;
                            // Reference, job-folder and visibility values are inherited from the
                            // parent directory's row. Public is forced to true for portal users.
                            document.ReferenceId = parentDirectory.ReferenceId;
                            document.ReferenceType = parentDirectory.ReferenceType;
                            document.Public = UserSession.PortalUser || parentDirectory.Public;
                            document.JobFolderId = parentDirectory.JobFolderId;
                            await Db.SaveAsync(document);
                        }
                    }
                }
                finally
                {
                    File.Delete(tempFileName);
                }
            }

            // On Index 0 this is the newly generated token, and later calls return the token they
            // were given.
            return request.ContinuationToken;
        }
        
        /// <summary>
        /// Post and Patch share the same form-upload handling as Put.
        /// </summary>
        public async Task Post(DocumentsFileUploadFormRequest request)
        {
            await Put(request);
        }

        public async Task Patch(DocumentsFileUploadFormRequest request)
        {
            await Put(request);
        }

        /// <summary>
        /// Form upload: the single multipart file becomes a simple request. Provider, access,
        /// extension and registration handling all happen in the simple Put.
        /// </summary>
        public async Task Put(DocumentsFileUploadFormRequest request)
        {
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.ArgIdRequired));
            }

            if (string.IsNullOrWhiteSpace(request.FileName))
            {
                throw new ArgumentNullException(nameof(request.FileName));
            }
            if (Request.Files.Length != 1)
            {
                throw new ArgumentException("You must upload a single file at a time");
            }

            DocumentsFileUploadSimpleRequest command = new DocumentsFileUploadSimpleRequest
            {
                Id = request.Id,
                FileName = request.FileName,
                DirectoryPath = request.DirectoryPath,
                RequestStream = Request.Files[0].InputStream,
            };

            // Unlike the chunked path, the file name is passed on without URL-unescaping.
            await Put(command);
        }

        public async Task Post(DocumentsFileUploadSimpleRequest request)
        {
            await Put(request);
        }

        public async Task Patch(DocumentsFileUploadSimpleRequest request)
        {
            await Put(request);
        }

        /// <summary>
        /// Single-shot upload that writes RequestStream straight to the provider with no temp file
        /// or stamping.
        /// </summary>
        public async Task Put(DocumentsFileUploadSimpleRequest request)
        {
            // A request without FileName falls back to the raw FileName query value.
            request.FileName ??= Request.QueryString["FileName"];
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, GetMessage(MessageEnum.ArgIdRequired));
            }

            if (string.IsNullOrWhiteSpace(request.FileName))
            {
                throw new ArgumentNullException(nameof(request.FileName));
            }
            
            BaseStorageProvider storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);
            if (!storageProvider.FilePathModifier.ValidateFileName(request.FileName))
            {
                throw new Shared.ServiceModel.Exceptions.WorkBookMessageException($"{GetMessage(MessageEnum.S3FilenameInvalid)}".Fmt(string.Join(", ", storageProvider.FilePathModifier.GetInvalidCharactersInFileName(request.FileName))), MessageEnum.S3FilenameInvalid);
            }

            if (!await HasAccessToPath(request.Id, request.DirectoryPath, request.FileName, default, FileAction.Write))
            {
                throw HttpError.Forbidden("You do not have access to upload a file to this location");
            }
            await _documentServiceLogic.validateAllowedExtensions(request.FileName, request.Id, request.DirectoryPath);

            
            if (!await storageProvider.DirectoryExistAsync(request.DirectoryPath))
            {
                // The directory is created only when missing, before the save, so the save always
                // targets an existing directory.
                await storageProvider.CreateDirectoryAsync(request.DirectoryPath);
            }

            // ReSharper disable once AssignNullToNotNullAttribute
            string destinationFileName = PathCombine(request.DirectoryPath, request.FileName);

            // The content type always comes from the file extension, because this path has no
            // multipart content type to use.
            await storageProvider.SaveFileAsync(request.RequestStream, destinationFileName, MimeTypes.Resolve(GetExtension(request.FileName)));

            FileInfo fileInfo = await storageProvider.GetFileAsync(destinationFileName);
            Response.AddHeader("LastWrite", fileInfo.LastWrite.ToSafeJson().Replace("\"", ""));
            Response.AddHeader("Size", fileInfo.Size.ToString());

            // Registration follows the same rules as the chunked path: a row exists only under a
            // registered directory, and an existing row at the same path is overwritten.
            Shared.ServiceModel.DTO.DocumentsStorage.Document.Document? parentDirectory = await Db.SingleAsync<Shared.ServiceModel.DTO.DocumentsStorage.Document.Document>(x => x.StorageProviderId == request.Id && x.FullRelativePath == PathCombine(request.DirectoryPath) && x.Deleted == null);
            if (parentDirectory is not null)
            {
                // find if we need to register the new document
                FileInfo newFile = fileInfo;
                Shared.ServiceModel.DTO.DocumentsStorage.Document.Document document = await Db.SingleAsync<Shared.ServiceModel.DTO.DocumentsStorage.Document.Document>(x => x.StorageProviderId == request.Id && x.FullRelativePath == PathCombine(newFile.FullRelativePath) && x.Deleted == null) ?? new Shared.ServiceModel.DTO.DocumentsStorage.Document.Document();
                document.StorageProviderId = request.Id;
                document.UniqueId = fileInfo.UniqueId;
                document.Name = fileInfo.Name;
                document.FullRelativePath = PathCombine(fileInfo.FullRelativePath);
                document.Size = fileInfo.Size;
                document.LastModified = fileInfo.LastWrite;
                document.MimeType = MimeTypes.Resolve(GetExtension(fileInfo.Name));
                document.FirstSeen = DateTime.UtcNow;
                document.ReferenceId = parentDirectory.ReferenceId;
                document.ReferenceType = parentDirectory.ReferenceType; 
                document.Public = UserSession.PortalUser || parentDirectory.Public;
                document.JobFolderId = parentDirectory.JobFolderId;
                await Db.SaveAsync(document);
            }
        }
    }
}
