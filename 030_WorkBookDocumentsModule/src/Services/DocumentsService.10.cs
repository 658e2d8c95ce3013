/*
 * Streams a zip of stored documents to a response and turns storage and file errors into
 * user-facing message exceptions. ZipFilesResponse walks its file list and gives each entry a
 * unique name. It loads each file's content from the storage provider found for that file's id,
 * and buffers the whole archive in memory before copying it to the response stream.
 * ErrorHandlingResponseFilterAttribute unwraps an exception to its innermost cause and maps known
 * types, checked in a fixed order, to WorkBookMessageException, using a looked-up message where
 * one exists. StampToken holds a company id, a voucher number and an optional journal entry id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Google.Apis.Util.Store;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using ServiceStack.Text;
// using ServiceStack.VirtualPath; (namespace held by no part)
using ServiceStack.Web;
using WorkBook.Documents.DataAccess;
using WorkBook.Documents.Logic;
// using WorkBook.Logic.CopyFile; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Error_Handeling;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Exceptions;
// using WorkBook.Shared.Helpers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Authentication.Settings.Embedded.Permission.Other; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.DTO.Jobs.Job.Comment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.Web;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.Abstractions;
// using WorkBook.StorageProvider.DownloadPrepare; (namespace held by no part)
// using WorkBook.StorageProvider.FileStructureHelpers; (namespace held by no part)
using WorkBook.StorageProvider.GoogleDrive;
using WorkBook.StorageProvider.ShareFile;
using WorkBook.StorageProvider.SystemIO;
// using DocumentDTO = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.IDocument; (type held by no part)
// using DocumentsDownloadZipResponse = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.DocumentsDownloadZipResponse; (type held by no part)
using LogManager = ServiceStack.Logging.LogManager;
// using SearchDocumentResult = WorkBook.Shared.ServiceModel.Responses.DocumentsStorage.Documents.SearchDocumentResult; (type held by no part)

namespace WorkBook.Documents.Module.Services
{
    public partial class DocumentsService : WorkBookService
    {
        private partial class ZipFilesResponse : IStreamWriterAsync, IHasOptions
        {
            /// <summary>
            /// The archive is built completely before any byte reaches responseStream. Memory use
            /// therefore grows with the total compressed size of all files, and nothing is sent if
            /// a load fails part-way.
            /// </summary>
            public async Task WriteToAsync(Stream responseStream, CancellationToken token = default)
            {
                using (var memoryStream = new MemoryStream())
                {
                    // leaveOpen keeps memoryStream usable after the archive is disposed. Disposing
                    // the archive is what finishes writing it, so the copy below must come after
                    // this block ends.
                    using (var zip = new ZipArchive(memoryStream, ZipArchiveMode.Create, leaveOpen: true))
                    {
                        // The default string comparer is case-sensitive, so two names that differ
                        // only in case are both kept unchanged.
                        var fileNamesUsed = new HashSet<string>();

                        foreach (var file in files)
                        {
                            // DownloadFilePath, when set, decides the entry name, while the
                            // content is always loaded from FilePath.
                            var fileName = GetFileName(file.DownloadFilePath ?? file.FilePath);
                            int fileNameIndex = 1;

                            // Each clash adds the next number to the current candidate's stem, so
                            // suffixes build up: with three files named a.pdf, the entries become
                            // a.pdf, a_1.pdf and a_1_2.pdf.
                            while (fileNamesUsed.Contains(fileName))
                            {
                                fileName = GetFileNameWithoutExtension(fileName) + $"_{fileNameIndex}" + GetExtension(fileName);
                                ++fileNameIndex;
                            }

                            fileNamesUsed.Add(fileName);

                            var entry = zip.CreateEntry(fileName);
                            // Entries are stamped with the time the zip is built, not the source
                            // file's time.
                            entry.LastWriteTime = DateTimeOffset.UtcNow;

                            // The provider is resolved per file from its id. Both streams are
                            // disposed at the end of each iteration, so only one source file is
                            // open at a time.
                            using var fileStream = await (await storageManager.GetStorageProviderById(file.Id)).LoadFileAsync(file.FilePath);
                            using var entryStream = entry.Open();

                            await fileStream.CopyToAsync(entryStream);
                        }
                    }

                    // Writing left the position at the end; without rewinding, nothing would be
                    // copied to the response.
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    await memoryStream.CopyToAsync(responseStream);
                }
            }
        }

        internal class ErrorHandlingResponseFilterAttribute : ExceptionHandlingAttribute
        {
            [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "Specific constructors already called.")]
            protected override object DoProcessException(IRequest request, Service service, object requestDTO, Exception exception)
            {
                // Matching uses the innermost exception, so storage errors wrapped by other
                // exceptions are still recognised.
                var ex = exception.GetBaseException();

                // Order matters here because `is` also matches derived types, so an exception that
                // fits an earlier branch never reaches a later one.
                if (ex is WebException or HttpRequestException or SocketException or StorageProviderConfigurationException or InvalidOperationException or UnauthorizedAccessException)
                {
                    // This fallback text is used only when the service is not a WorkBookService;
                    // the later branches cast the service directly.
                    var message = "A file handling error has occurred.\r\nAsk your system administrator to correct the file and folder settings.";
                    if (service is WorkBookService workBookService)
                    {
                        message = workBookService.GetMessage(MessageEnum.StorageProvider_Configuration_FailedToGetStorageProviderType);
                    };
                    // The appended detail comes from the outer exception's message, not from the
                    // innermost one matched above.
                    message = message + Environment.NewLine + Environment.NewLine + exception.Message;

                    return new WorkBookMessageException(message, MessageEnum.StorageProvider_Configuration_FailedToGetStorageProviderType);
                }

                if (ex is ShareFileCannotUploadToRootException)
                    return new WorkBookMessageException(((WorkBookService)service).GetMessage(MessageEnum.StorageProvider_ShareFile_CannotUploadToRoot), MessageEnum.StorageProvider_ShareFile_CannotUploadToRoot);

                // PathTooLongException and FileNotFoundException both derive from IOException, so
                // they must be checked before the general IOException branch to get their specific
                // messages.
                if (ex is PathTooLongException)
                {
                    var message = ((WorkBookService)service).GetMessage(MessageEnum.StorageProvider_FileNameTooLong);
                    return new WorkBookMessageException(message, MessageEnum.StorageProvider_FileNameTooLong);
                }

                // User-facing storage errors pass their own message through unchanged and carry no
                // message code.
                if (ex is StorageProviderUserException ||
                    typeof(StorageProviderUserException).IsAssignableFrom(ex.GetType()))
                    return new WorkBookMessageException(ex.Message);

                if (ex is MoreThenOneFolderException)
                    return new WorkBookMessageException(ex.Message);

                if (ex is IlligalCharacterException)
                    return new WorkBookMessageException(((WorkBookService)service).GetMessage(MessageEnum.Invoice_IlligalCharacter_Rename), MessageEnum.Invoice_IlligalCharacter_Rename);

                if (ex is NotSupportedException)
                    return new WorkBookMessageException(((WorkBookService)service).GetMessage(MessageEnum.Invoice_FormatNotSupported), MessageEnum.Invoice_FormatNotSupported);

                if (ex is FileNotFoundException)
                    return new WorkBookMessageException(((WorkBookService)service).GetMessage(MessageEnum.DocumentsStorage_FileNotFound), MessageEnum.DocumentsStorage_FileNotFound);

                // Any IOException not matched by an earlier branch shows its raw message.
                if (ex is IOException) 
                    return new WorkBookMessageException(ex.Message);

                if (ex is ShareFileMoveFileException)
                    return new WorkBookMessageException(((WorkBookService)service).GetMessage(MessageEnum.DocumentsStorage_ShareFile_MoveFileFailed), MessageEnum.DocumentsStorage_ShareFile_MoveFileFailed);

                // Exception types not listed above yield null instead of a mapped message.
                return null;
            }
        }

        [Description("NoTest")]
        private class StampToken
        {
            public int CompanyId { get; set; }
            public string VoucherNumber { get; set; }
            public int? FinanceJournalEntryId { get; set; }
        }
    }
}
