/*
 * Serves rich-text documents attached to other records, each identified by a reference type and
 * id. Content is stored as files through a storage-provider service, and each document is tracked
 * by a RichTextStorage row plus one RichTextStorageLog row per revision. Reads, saves, reverts,
 * duplicates and deletes all take the provider and directory from system variables, look the
 * record up by (RefType, RefId) and check HasAccessToDocument before touching files. Saves always
 * store html and write both the current file and a per-revision backup. They also respect a
 * short-lived per-session lock table that Post(UpdateDocumentLockStatus) maintains.
 * GetDocumentPath is the one naming rule behind every file name built here, so current files and
 * backups stay findable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.IO;
using ServiceStack;
using ServiceStack.Host;
// using WorkBook.Document.Module.Services.Extensions; (namespace held by no part)
using WorkBook.RestEngine.Attributes;
using NoCacheAttribute = WorkBook.RestEngine.Attributes.NoCacheAttribute;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.StorageProvider;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
// using WorkBook.Shared.ServiceModel.DTO.EmailTemplate; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.EmailTemplate; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Attachment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Attachment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.UserSetting.AccountsPayable; (namespace held by no part)
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Document.Module.Services
{
    /// <summary>
    /// Every endpoint needs an authenticated session; HasAccessToDocument then reads that session
    /// to decide access per reference type.
    /// </summary>
    [Authenticate]
    public class DocumentService : WorkBookService
    {
        /// <summary>
        /// MIME types returned by FormatToMime for the word-processing formats; image formats
        /// resolve theirs through the storage provider's MimeTypes table instead.
        /// </summary>
        private const string OpenXml_Mime = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
        private const string Doc_Mime = "application/msword";
        private const string Rtf_Mime = "application/rtf";
        private const string Mht_Mime = "application/x-mimearchive";
        private const string Odt_Mime = "application/vnd.oasis.opendocument.text";
        /// <summary>
        /// The only format that saves write, and the default when a request leaves Format empty;
        /// FormatToMime maps it to text/html.
        /// </summary>
        private const string DocumentStorageFormat = "html";

        /// <summary>
        /// Lock key for a document: the provider id plus the normalised full path built by
        /// GetLockDocumentPath, matched against RichTextLockDTO rows.
        /// </summary>
        private class DocumentInfo
        {
            public int StorageProviderId { get; set; }
            public string Path { get; set; }
        }

        /// <summary>
        /// Returns a document, or one saved revision, converted to the requested format, with
        /// Last-Modified caching and an optional download name. Access is checked before the record
        /// is loaded, and a missing record raises the same no-access message as a denied one.
        /// </summary>
        public async Task<object> Get(RetrieveDocumentRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (request.RefId <= 0)
                throw new WorkBookMessageException("RefId must be larger than 0. You supplied {0}".Fmt(request.RefId));

            if (request.RefType <= 0)
                throw new WorkBookMessageException("RefType must be larger than 0. You supplied {0}".Fmt(request.RefType));

            var hasAccess = await HasAccessToDocument(request.RefType, request.RefId, false);

            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            // An empty Format falls back to html, the stored format, so that case needs no real
            // conversion.
            if (string.IsNullOrWhiteSpace(request.Format))
                request.Format = DocumentStorageFormat;

            // Rejects any format not listed in the Format property's ApiAllowableValues attribute,
            // compared in lower case.
            ValidateAPIValues(request, r => r.Format);

            var record = await Db.SingleAsync<RichTextStorage>(x => x.ReferenceType == request.RefType &&
                x.ReferenceId == request.RefId);

            if (record == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            // The provider id selects which storage backend DocumentsFileRequest talks to, so
            // without it nothing can be read.
            if (!TryGetSystemVariable(SystemVariableEnum.DocumentStorageProvider, out int documentStorageProvider))
                throw MessageException(MessageEnum.GenErrorSaveFile);

            var directoryPath = GetSystemVariable(SystemVariableEnum.DocumentStorageDirectoryPath);

            if (string.IsNullOrWhiteSpace(directoryPath))
                throw MessageException(MessageEnum.ServicesDocumentSaveDocumentRequestNoDocumentStorageDirectoryPath);

            // Check format is correct
            var mimeType = FormatToMime(request.Format);

            // These three values come either from a log row (a past revision) or from the live
            // record; the rest of the method treats both the same way.
            DateTime lastModified;
            string documentPath;
            string documentFormat;
            // Revision numbers are zero-based positions in the document's log ordered by RecordId.
            // With log rows 15, 18 and 21, revision 0 is row 15 and revision 2 is row 21, the same
            // numbering that ListDocumentRevisionsRequest reports.
            if (request.Revision != null)
            {
                // Get the path of the document
                var log = await Db.SingleAsync<RichTextStorageLogDTO>(@"SELECT a.RecordId, a.[Timestamp], a.[Format], a.[SubjectText] FROM
                                                     (
                                                     	SELECT ROW_NUMBER() OVER (ORDER BY RecordId) - 1 AS RevisionId, rl.RecordId, rl.[Timestamp], rl.[Format], rl.[SubjectText]
                                                     	FROM RichTextStorageLog AS rl
                                                     	WHERE RichTextStorageId = @id
                                                     ) a
                                                     WHERE a.RevisionId = @rev", new { id = record.Id, rev = request.Revision });

                // An unknown revision is returned as a 404 result rather than thrown.
                if (log == null)
                {
                    return HttpError.NotFound("Revision: {0} not found on document refType: {1} refId: {2}".Fmt(request.Revision, request.RefType, request.RefId));
                }

                lastModified = log.Timestamp;
                // A backup is named from the storage id and the log id, e.g. Backup_42_18.html,
                // and uses the log row's own format.
                documentPath = GetDocumentPath(record.Id, log.Format, log.Id);
                documentFormat = log.Format;
            }
            else
            {
                // Falls back to Created, then to DateTime.MinValue, when the record has never been
                // modified.
                lastModified = record.LastModified ?? record.Created ?? DateTime.MinValue;
                documentPath = GetDocumentPath(record.Id, record.Format);
                documentFormat = record.Format;
            }

            // The "r" format gives RFC 1123 text in UTC with whole seconds, so two saves within
            // the same second produce the same header value.
            var lastModifiedTime = lastModified.ToUniversalTime().ToString("r");

            // "private, must-revalidate" keeps cached copies per user and makes clients check back
            // before reuse, which drives the If-Modified-Since round trip below.
            Response.AddHeader("Last-Modified", lastModifiedTime);
            Response.AddHeader("Cache-Control", "private, must-revalidate");

            // If-Modified-Since is compared as an exact string, not parsed as a date. Only a
            // client that echoes back this exact Last-Modified value gets 304; any other value, or
            // none, gets the full body.
            if (Request.Headers["If-Modified-Since"] != lastModifiedTime)
            {
                HttpResult result;
                try
                {
                    // Fetches the stored file through the storage-provider service; a 404 from it
                    // becomes the localised file-not-found message.
                    result = await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                    {
                        Id = documentStorageProvider,
                        DirectoryPath = directoryPath,
                        FileName = documentPath
                    }, HttpMethods.Get);
                }
                catch (HttpError ex)
                {
                    if (ex.StatusCode == HttpStatusCode.NotFound)
                    {
                        // The ¤T1¤ placeholder in the localised message is replaced by the record
                        // id.
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentFileNotFoundOnServer).Replace("¤T1¤", record.Id.ToString()),
                            MessageEnum.ServicesDocumentFileNotFoundOnServer);
                    }

                    throw;
                }

                // The provider's response stream is disposed once the conversion has copied its
                // content into a MemoryStream.
                using (var responseStream = result.ResponseStream)
                {
                    // Converts from the stored format (html or docx, per GetDocumentPath) into the
                    // requested one, using the converter obtained from DocumentHelpers.
                    using (var converted = await ConvertDocument(result.ResponseStream, documentFormat, request.Format))
                    {
                        if (string.IsNullOrWhiteSpace(request.DownloadFileName))
                        {
                            return new HttpResult(converted.ToArray(), mimeType);
                        }
                        else
                        {
                            // With a download name, the body is sent as an attachment of type
                            // application/octet-stream instead of the format's MIME type, and the
                            // name is URL-path-encoded for the header.
                            Response.AddHeader("Content-Disposition", "attachment; filename=\"{0}\"".Fmt(HttpUtility.UrlPathEncode(request.DownloadFileName)));
                            return new HttpResult(converted.ToArray(), "application/octet-stream");
                        }
                    }
                }
            }
            else
            {
                // Not Modified carries an empty body, but keeps the requested format's MIME type
                // and the caching headers set above.
                return new HttpResult(new byte[] { }, mimeType, HttpStatusCode.NotModified);
            }
        }

        /// <summary>
        /// PUT and POST behave the same.
        /// </summary>
        [NoCache]
        public async Task Put(SaveDocumentRequest request)
        {
            await Post(request);
        }

        /// <summary>
        /// Saves uploaded content as the document for (RefType, RefId) and creates the record on
        /// first save. The steps run in this order: lock check, parse, access check, record and log
        /// row, then the current file and a backup written from the same bytes, then unlock, then
        /// removal of a file left in an older format. RequestStream must be seekable, since it may
        /// be rewound after parsing.
        /// </summary>
        [NoCache]
        public async Task Post(SaveDocumentRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Set if from route values
            if (request.RefId <= 0)
            {
                // A RefId missing from the body is taken from the request's parameters through
                // GetParam; it must parse to a positive number.
                if (int.TryParse(Request.GetParam("RefId"), out int refId) && refId > 0)
                {
                    request.RefId = refId;
                }
                else
                {
                    throw new WorkBookMessageException("RefId must be larger than 0. You supplied {0}".Fmt(refId));
                }
            }

            // Set if from route values
            if (request.RefType <= 0)
            {
                // RefType follows the same fallback to request parameters as RefId.
                if (int.TryParse(Request.GetParam("RefType"), out int refType) && refType > 0)
                {
                    request.RefType = refType;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(request.RefType), request.RefId, "RefType must be larger than 0.");
                }
            }

            // Override format if its in properties
            request.Format = request.Format ?? Request.GetParam("Format");

            // Format comes from the body first, then from the request parameters, and otherwise
            // defaults to html.
            if (string.IsNullOrWhiteSpace(request.Format))
                request.Format = DocumentStorageFormat;

            // Check format is correct
            ValidateAPIValues(request, r => r.Format);

            // Check if locked
            var lockedDocument = await Get(new GetDocumentLockStatus()
            {
                RefId = request.RefId,
                RefType = request.RefType
            });

            // Get(GetDocumentLockStatus) only returns a lock held by another session within the
            // last two minutes, so the caller's own lock never blocks its own save.
            if (lockedDocument != null)
            {
                // The save stops here, before any content is parsed or stored.
                throw new WorkBookMessageException("The document is locked by: {0}".Fmt(lockedDocument.LockedByResourceName));
            }

            if (!TryGetSystemVariable(SystemVariableEnum.DocumentStorageProvider, out int documentStorageProvider))
                throw MessageException(MessageEnum.GenErrorSaveFile);

            if (!TryGetSystemVariable(SystemVariableEnum.DocumentStorageDirectoryPath, out string directoryPath))
                throw MessageException(MessageEnum.ServicesDocumentSaveDocumentRequestNoDocumentStorageDirectoryPath);

            var userSession = await GetUserSessionAsync();
            // The saving user's id is written to both the record and the log row as the last
            // modifier.
            var resourceId = userSession.UserId;

            // HtmlDocument parses the upload. Its Text and IsEmpty feed the record, and it
            // produces the stored html unless the raw upload can be kept as it is.
            using var htmlDocument = new HtmlDocument();

            switch (request.Format.ToLower())
            {
                // Pdf gets a fresh processor for each load; every other allowed format goes to
                // LoadDocument in lower case.
                case "pdf":
                    // The processor we use is stateful, so lets get a new instance
                    await htmlDocument.LoadPdfDocument(request.RequestStream, DocumentHelpers.GetPdfProcessor(this));
                    break;
                default:
                    await htmlDocument.LoadDocument(request.RequestStream, request.Format.ToLower());
                    break;
            }

            // Set only when an existing record was stored in a non-html format, so that file can
            // be deleted after the new html file is written.
            string currentHtmlFormat = null;

            // Get the existing data
            var record = await Db.SingleAsync<RichTextStorage>(x => x.ReferenceType == request.RefType &&
                x.ReferenceId == request.RefId);

            // The write check passes both emptiness flags. A portal user without edit rights may
            // still save when both the new content and the existing or missing document are empty,
            // e.g. when a task or job is first created.
            if (!await HasAccessToDocument(
                    request.RefType,
                    request.RefId,
                    true,
                    htmlDocument.IsEmpty,
                    record?.Empty ?? true))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);
            }

            // Becomes true once existing content has been merged in, which forces the merged
            // HtmlDocument to be saved instead of the raw upload.
            var appendedPrepended = false;
            RichTextStorageLogDTO log;
            // A first save inserts the record and a Created log row; both ids come back from the
            // insert and are used to name the files written below.
            if (record == null)
            {
                record = new RichTextStorage
                {
                    ReferenceType = request.RefType,
                    ReferenceId = request.RefId,
                    Created = DateTime.Now,
                    LastModified = DateTime.Now,
                    LastModifiedByResourceId = resourceId,
                    PlainText = htmlDocument.Text,
                    Empty = htmlDocument.IsEmpty,
                    Format = DocumentStorageFormat
                };

                // selectIdentity returns the new identity, which GetDocumentPath needs before it
                // can name the file.
                record.Id = (int)await Db.InsertAsync(record, true);

                // SubjectText is the plain text's first non-empty line, split on
                // Environment.NewLine, cut to at most 50 characters by SafeSubstring and trimmed.
                // Null plain text leaves it null.
                log = new RichTextStorageLogDTO
                {
                    LogActionId = (int)RichTextStorageLogActionEnum.Created,
                    ResourceId = resourceId,
                    RichTextStorageId = record.Id,
                    Timestamp = DateTime.Now,
                    Format = DocumentStorageFormat,
                    SubjectText = record.PlainText?.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault()?.SafeSubstring(0, 50).Trim(),
                };

                // The log id is kept because it names this revision's backup file.
                log.Id = (int)await Db.InsertAsync(log, true);
            }
            else
            {
                // An InsertMode above 1 reads the current stored file, in its old format, and
                // merges the upload with it; null or 1 skip this step.
                if (request.InsertMode != null && request.InsertMode > 1)
                {
                    var currentFile = await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                    {
                        Id = documentStorageProvider,
                        DirectoryPath = directoryPath,
                        FileName = GetDocumentPath(record.Id, record.Format)
                    }, HttpMethods.Get);

                    // Only a 200 response is merged; otherwise the upload is saved on its own.
                    if (currentFile.StatusCode == HttpStatusCode.OK)
                    {
                        using (var ms = new MemoryStream())
                        {
                            await currentFile.WriteToAsync(ms);

                            // Rewound so that Append or Prepend reads the stored file from its
                            // first byte.
                            ms.Seek(0, SeekOrigin.Begin);
                            if (request.InsertMode == (int)DocumentInsertModesEnum.AppendFile)
                            {
                                htmlDocument.Append(ms);
                            }
                            else if (request.InsertMode == (int)DocumentInsertModesEnum.PrependFile)
                            {
                                htmlDocument.Prepend(ms);
                            }
                            appendedPrepended = true;
                        }
                    }
                }

                // If request is any type of approval, revert the approval
                if (record.ApprovalStatus != null && record.ApprovalStatus > (int) ApprovalTypeEnum.Approved)
                {
                    // Runs before the record update, so the approval reset has already happened if
                    // a later step throws.
                    await ResolveAsync<int>(new RichTextResetApprovalRequest {Id = record.Id}, HttpMethods.Post);
                }

                // The record fields are refreshed from the parsed upload, or from the merged
                // content when a merge took place.
                record.LastModified = DateTime.Now;
                record.LastModifiedByResourceId = resourceId;
                record.PlainText = htmlDocument.Text;
                record.Empty = htmlDocument.IsEmpty;

                // Saves always store html. A record held in another format switches here, and
                // currentHtmlFormat keeps the old format so its file can be deleted at the end.
                if (record.Format != DocumentStorageFormat)
                {
                    currentHtmlFormat = record.Format;
                    record.Format = DocumentStorageFormat;
                }
                // Only these five columns are written; Created, ApprovalStatus and the reference
                // keys stay as they are.
                await Db.UpdateOnlyFieldsAsync(record, x => new
                        {
                            x.PlainText,
                            x.LastModified,
                            x.LastModifiedByResourceId,
                            x.Empty,
                            x.Format
                        }, x => x.Id == record.Id);

                // Every save adds a Modified log row whose id names a new backup file, so each
                // save becomes a retrievable revision.
                log = new RichTextStorageLogDTO
                {
                    LogActionId = (int) RichTextStorageLogActionEnum.Modified,
                    ResourceId = resourceId,
                    RichTextStorageId = record.Id,
                    Timestamp = DateTime.Now,
                    Format = DocumentStorageFormat,
                    SubjectText = record.PlainText?.Split(new[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault()?.SafeSubstring(0, 50).Trim(),
                };

                log.Id = (int) await Db.InsertAsync(log, true);
            }

            // Both names use html, since record.Format and log.Format now hold it, e.g. 42.html
            // and Backup_42_19.html.
            var documentName = GetDocumentPath(record.Id, record.Format);
            var logDocumentName = GetDocumentPath(record.Id, log.Format, log.Id);

            using (var insertStream = new MemoryStream())
            {
                // An html or htm upload with no merge is copied byte for byte and not
                // re-serialised; any other format, or a merged document, is written from the
                // parsed HtmlDocument.
                if ((request.Format == DocumentStorageFormat || request.Format == "htm") && !appendedPrepended)
                {
                    // this is just passed on so we can save it again without having to convert it.
                    request.RequestStream.Seek(0, SeekOrigin.Begin);
                    request.RequestStream.WriteTo(insertStream);
                }
                else
                {
                    // Oversized images are replaced, using the localised message text, before the
                    // document is serialised.
                    htmlDocument.ReplaceHugeImages(GetMessage(MessageEnum.GenErrorChangingUploadedImageSize));

                    htmlDocument.SaveToStream(insertStream);
                }

                // The buffer is rewound before each upload so that both the current file and the
                // backup start from the first byte.
                insertStream.Seek(0, SeekOrigin.Begin);

                // Save file
                await ResolveAsync(new DocumentsFileUploadSimpleRequest()
                {
                    Id = documentStorageProvider,
                    DirectoryPath = directoryPath,
                    FileName = documentName,
                    RequestStream = insertStream
                }, HttpMethods.Put);

                insertStream.Seek(0, SeekOrigin.Begin);


                // Save the backup of this version
                await ResolveAsync(new DocumentsFileUploadSimpleRequest()
                {
                    Id = documentStorageProvider,
                    DirectoryPath = directoryPath,
                    FileName = logDocumentName,
                    RequestStream = insertStream
                }, HttpMethods.Put);
            }

            // Unlock
            using (await Post(new UpdateDocumentLockStatus()
            {
                Lock = false,
                RefType = request.RefType,
                RefId = request.RefId
            }))
            {
            }

            // Remove the file stored in the previous format
            if (currentHtmlFormat != null)
            {
                // Do this in a seperate scope to dispose of the response.
                using (await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                {
                    Id = documentStorageProvider,
                    DirectoryPath = directoryPath,
                    FileName = GetDocumentPath(record.Id, currentHtmlFormat)
                }, HttpMethods.Delete))
                {
                }
            }
        }

        /// <summary>
        /// Post for reverting a version of a document.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="WorkBookMessageException"></exception>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public async Task Post(RevertDocumentRequest request)
        {
            // A revert is built from two calls: fetch the revision as html through
            // Get(RetrieveDocumentRequest), then save it through SaveDocumentRequest with
            // OverrideExisting. The old content becomes a new Modified revision, and no log rows
            // are removed.
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (request.RefId <= 0)
                throw new WorkBookMessageException("RefId must be larger than 0. You supplied {0}".Fmt(request.RefId));

            if (request.RefType <= 0)
                throw new WorkBookMessageException("RefType must be larger than 0. You supplied {0}".Fmt(request.RefType));

            // Revision 0 is the oldest log row, so zero is valid.
            if (request.Revision < 0)
                throw new ArgumentOutOfRangeException("RevisionId", request.Revision, "RevisionId must be equal to or larger than 0.");

            var hasAccess = await HasAccessToDocument(request.RefType, request.RefId, false);

            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            // Loaded to reuse its keys for the save; when the record is missing, the retrieve call
            // below throws its no-access message first.
            var source = await Db.SingleAsync<RichTextStorage>(x => x.ReferenceId == request.RefId && x.ReferenceType == request.RefType);

            var documentResult = await ResolveAsync<HttpResult>(
                new RetrieveDocumentRequest()
                {
                    RefType = request.RefType,
                    RefId = request.RefId,
                    Revision = request.Revision
                }, HttpMethods.Get);
    
            // Any result other than 200 is reported with the no-access message.
            if (documentResult.StatusCode != HttpStatusCode.OK)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            using(var ms = new MemoryStream())
            {

                // The retrieved bytes are buffered and rewound, so the save can parse them and
                // then rewind the same stream for its raw html copy.
                await documentResult.WriteToAsync(ms);

                ms.Seek(0, SeekOrigin.Begin);

                await ResolveAsync(
                    new SaveDocumentRequest() {
                    RefType = source.ReferenceType,
                    RefId = source.ReferenceId,
                    Format = DocumentStorageFormat,
                    InsertMode = (int) DocumentInsertModesEnum.OverrideExisting,
                    RequestStream = ms
            }, HttpMethods.Put);
            }
        }

        /// <summary>
        /// Copy a document.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="WorkBookMessageException"></exception>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public async Task Post(DuplicateDocumentRequest request)
        {
            // Copies the document of (RefType, RefId) to (DestinationRefType, DestinationRefId).
            // The storage provider copies the file, and the record's plain text, emptiness and
            // format are carried over. ErrorIfNotFound decides both whether a missing source
            // throws and whether copy failures are rethrown.
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (request.RefId <= 0)
                throw new WorkBookMessageException("RefId must be larger than 0. You supplied {0}".Fmt(request.RefId));

            if (request.RefType <= 0)
                throw new WorkBookMessageException("RefType must be larger than 0. You supplied {0}".Fmt(request.RefType));

            if (request.DestinationRefId <= 0)
                throw new WorkBookMessageException("DestinationRefId must be larger than 0. You supplied {0}".Fmt(request.DestinationRefId));

            if (request.DestinationRefType <= 0)
                throw new WorkBookMessageException("DestinationRefType must be larger than 0. You supplied {0}".Fmt(request.DestinationRefType));

            // Both reference types must be among the values this EnumTable query returns, so a
            // positive but unknown type is rejected.
            var allowedRefTypes = await Db.ColumnDistinctAsync<int>("SELECT EnumVal FROM EnumTable(730)");

            if (!allowedRefTypes.Contains(request.RefType))
                throw new ArgumentOutOfRangeException(nameof(request.RefType), request.RefType, "RefType is not a valid value");

            if (!allowedRefTypes.Contains(request.DestinationRefType))
                throw new ArgumentOutOfRangeException(nameof(request.DestinationRefType), request.RefType, "DestinationRefType is not a valid value");

            if (!TryGetSystemVariable(SystemVariableEnum.DocumentStorageProvider, out int documentStorageProvider))
                throw MessageException(MessageEnum.GenErrorSaveFile);

            var directoryPath = GetSystemVariable(SystemVariableEnum.DocumentStorageDirectoryPath);

            if (string.IsNullOrWhiteSpace(directoryPath))
                throw MessageException(MessageEnum.ServicesDocumentSaveDocumentRequestNoDocumentStorageDirectoryPath);

            var source = await Db.SingleAsync<RichTextStorage>(x => x.ReferenceId == request.RefId && x.ReferenceType == request.RefType);

            if (source == null)
            {
                if (request.ErrorIfNotFound)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

                // Fail silently as there is no source document
                return;
            }

            // The source needs read access; write access on the destination is checked only after
            // the overwrite rule.
            var hasAccess = await HasAccessToDocument(request.RefType, request.RefId, false);

            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            var destination = await Db.SingleAsync<RichTextStorage>(x => x.ReferenceId == request.DestinationRefId &&
                    x.ReferenceType == request.DestinationRefType);

            // An existing destination is replaced only when Overwrite is set.
            if (destination != null && !request.Overwrite)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestNoOverride), MessageEnum.ServicesDocumentSaveDocumentRequestNoOverride);

            // The write check treats the source's emptiness as the new content and the
            // destination's as the old, or true when there is no destination, the same rule a save
            // uses.
            hasAccess = await HasAccessToDocument(
                request.DestinationRefType,
                request.DestinationRefId,
                true,
                source.Empty,
                destination?.Empty ?? true);

            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            // Marks a destination row inserted by this call, which must be removed if the copy
            // fails. An existing row is only changed in memory until the copy succeeds.
            bool deleteOnException = false;

            if (destination == null)
            {
                // If no destination doesnt exist, insert one.
                deleteOnException = true;
                destination = new RichTextStorage()
                {
                    ReferenceId = request.DestinationRefId,
                    ReferenceType = request.DestinationRefType,
                    LastModified = DateTime.Now,
                    LastModifiedByResourceId = UserSession.UserId,
                    Created = DateTime.Now,
                    PlainText = source.PlainText,
                    Empty = source.Empty,
                    Format = source.Format
                };

                // The row is inserted first because its identity names the destination file.
                destination.Id = (int)await Db.InsertAsync(destination,  selectIdentity: true);
            }
            else
            {
                destination.LastModified = DateTime.Now;
                destination.LastModifiedByResourceId = UserSession.UserId;
                destination.PlainText = source.PlainText;
                destination.Empty = source.Empty;
                destination.Format = source.Format;
            }

            try
            {
                // The COPY verb copies inside the provider. FileName is relative to DirectoryPath,
                // while Destination is already joined with it, e.g. 17.html copied to docs/58.html
                // for a directory of docs.
                await ResolveAsync(new DocumentsFileModifyRequest()
                {
                    DirectoryPath = directoryPath,
                    FileName = GetDocumentPath(source.Id, source.Format),
                    Destination = System.IO.Path.Combine(directoryPath, GetDocumentPath(destination.Id, destination.Format)),
                    Id = documentStorageProvider
                }, "COPY");

                // Only a destination that existed before needs this update; a new one was inserted
                // with these values already.
                if (!deleteOnException)
                {
                    await Db.UpdateOnlyFieldsAsync(destination, x => new
                    {
                        x.PlainText,
                        x.LastModified,
                        x.LastModifiedByResourceId,
                        x.Empty,
                        x.Format
                    }, x => x.Id == destination.Id);
                }


                // The destination gets a Created log row whose SubjectText comes from the copied
                // plain text.
                var insertLog = new RichTextStorageLogDTO
                {
                    LogActionId = (int)RichTextStorageLogActionEnum.Created,
                    ResourceId = UserSession.UserId,
                    RichTextStorageId = destination.Id,
                    Timestamp = DateTime.Now,
                    Format = DocumentStorageFormat,
                    SubjectText = destination.PlainText?.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault()?.SafeSubstring(0, 50).Trim(),
                };

                await Db.InsertAsync(insertLog);
            }
            catch (Exception ex)
            {
                // Cleanup 
                if (deleteOnException)
                    await Db.DeleteAsync(destination);


                // Without ErrorIfNotFound, a failed copy is swallowed after the cleanup above and
                // the method returns normally.
                if (request.ErrorIfNotFound)
                    throw new Exception("Failed to copy the rich text document", ex);
            }
        }

        /// <summary>
        /// Deletes every revision's backup file and log row, then the current file, and finally the
        /// record; this needs write access. Each file is probed with HEAD first, so missing backups
        /// are skipped.
        /// </summary>
        public async Task Delete(DeleteDocumentRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (request.RefId <= 0)
                throw new WorkBookMessageException("RefId must be larger than 0. You supplied {0}".Fmt(request.RefId));

            if (request.RefType <= 0)
                throw new WorkBookMessageException("RefType must be larger than 0. You supplied {0}".Fmt(request.RefType));

            var record = await Db.SingleAsync<RichTextStorage>(x => x.ReferenceType == request.RefType &&
                                                                    x.ReferenceId == request.RefId);

            if (record == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            var hasAccess = await HasAccessToDocument(request.RefType, request.RefId, true);

            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            if (!TryGetSystemVariable(SystemVariableEnum.DocumentStorageProvider, out int documentStorageProvider))
                throw MessageException(MessageEnum.GenErrorSaveFile);

            var directoryPath = GetSystemVariable(SystemVariableEnum.DocumentStorageDirectoryPath);

            if (string.IsNullOrWhiteSpace(directoryPath))
                throw MessageException(MessageEnum.ServicesDocumentSaveDocumentRequestNoDocumentStorageDirectoryPath);

            // Get the existing logs
            var rtsLogs = await Db.SelectAsync<RichTextStorageLogDTO>(x => x.RichTextStorageId == record.Id);

            // First delete the logs and their files
            foreach (var log in rtsLogs)
            {
                // Each backup name is rebuilt from its log row's own format, matching the name the
                // save used.
                var logFile = GetDocumentPath(record.Id, log.Format, log.Id);
                var logFileExists = false;

                // Check whether the file exists before deleting it
                try
                {
                    var headResult = await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                    {
                        Id = documentStorageProvider,
                        DirectoryPath = directoryPath,
                        FileName = logFile
                    }, HttpMethods.Head);

                    // Only a 200 counts as present.
                    logFileExists = headResult.StatusCode == HttpStatusCode.OK;
                }
                catch (Exception handledException)
                {
                    // Do nothing with not found, they are expected.
                    if (handledException is HttpError httpException &&
                        httpException.StatusCode != HttpStatusCode.NotFound)
                        throw;
                }

                // A 404 HttpError, or any exception that is not an HttpError, leaves the file
                // treated as missing. Other HttpErrors propagate and stop the deletion part-way.
                if (logFileExists)
                {
                    using (await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                    {
                        Id = documentStorageProvider,
                        DirectoryPath = directoryPath,
                        FileName = logFile
                    }, HttpMethods.Delete))
                    {
                    }
                }

                // Remove log
                await Db.DeleteByIdAsync<RichTextStorageLogDTO>(log.Id);
            }

            // Then delete the actual file
            var rtsFile = GetDocumentPath(record.Id, record.Format);
            // The current file is probed the same way as the backups.
            var rtsFileExists = false;

            try
            {
                var headResult = await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                {
                    Id = documentStorageProvider,
                    DirectoryPath = directoryPath,
                    FileName = rtsFile
                }, HttpMethods.Head);

                rtsFileExists = headResult.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception handledException)
            {
                if (handledException is HttpError httpException &&
                    httpException.StatusCode != HttpStatusCode.NotFound)
                    throw;
            }

            // A missing current file throws unless IgnoreMissingFile is true. By then the backups
            // and log rows are already deleted, and the record row remains.
            if (rtsFileExists)
            {
                using (await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                {
                    Id = documentStorageProvider,
                    DirectoryPath = directoryPath,
                    FileName = rtsFile
                }, HttpMethods.Delete))
                {

                }
            }
            else if (!(request.IgnoreMissingFile ?? false))
            {
                throw new Exception($"The file \"{GetDocumentPath(record.Id, record.Format)}\" was not found on the server. " +
                                    $"\r\nStorage provider: { documentStorageProvider }" +
                                    $"\r\nDirectory Path:{ directoryPath}");
            }

            // The record row is deleted last, after its files have been handled.
            await Db.DeleteByIdAsync<RichTextStorage>(record.Id);
        }

        /// <summary>
        /// Single-pair form of the batch lookup; returns null when the document is missing or
        /// empty.
        /// </summary>
        public async Task<RichTextStorageExistVisualization> Get(DocumentExistRequest request)
        {
            return (await Get(new[] {request})).FirstOrDefault();
        }

        /// <summary>
        /// Returns the requested (RefType, RefId) pairs that have a non-empty stored document.
        /// Pairs without one are simply absent, and the result order follows the query, not the
        /// request array.
        /// </summary>
        public async Task<List<RichTextStorageExistVisualization>> Get(DocumentExistRequest[] requests)
        {
            var list = new List<WBMultiIds>();

            foreach (var request in requests)
            {
                list.Add(new WBMultiIds()
                {
                    Id1 = request.RefType,
                    Id2 = request.RefId
                });
            }

            var select = Db.From<RichTextStorage>();

            // WBMultiIn filters on both columns together using the collected pairs.
            select.WBMultiIn(
                x => x.ReferenceType,
                x => x.ReferenceId,
                list);

            // Records flagged Empty count as not existing.
            select.Where(x => x.Empty == false);

            return (await Db.WBSelectAsync(select))
                .Select(x => new RichTextStorageExistVisualization
                {
                    ReferenceId = x.ReferenceId, ReferenceType = x.ReferenceType
                })
                .ToList();
        }

        [NoCache]
        public async Task<List<DocumentRevisionDTO>> Get(ListDocumentRevisionsRequest request)
        {
            // Lists a document's revisions, newest first by Timestamp. RevisionId still numbers
            // them by RecordId from 0, the numbering that retrieve and revert accept.
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (request.RefId <= 0)
                throw new WorkBookMessageException("RefId must be larger than 0. You supplied {0}".Fmt(request.RefId));

            if (request.RefType <= 0)
                throw new WorkBookMessageException("RefType must be larger than 0. You supplied {0}".Fmt(request.RefType));

            var hasAccess = await HasAccessToDocument(request.RefType, request.RefId, false);

            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            // Only the storage id is needed; a missing document is a 404 error rather than an
            // empty list.
            var storage = await Db.ScalarAsync<int?>("SELECT RichTextStorageId FROM RichTextStorage WHERE RefType = @reftype AND RefId = @refid", new {reftype = request.RefType, refid = request.RefId});

            if (storage == null)
            {
                throw HttpError.NotFound("Document {0} {1} does not exist".Fmt(request.RefType, request.RefId));
            }

            // The left join keeps revisions whose resource row is missing, with a null resource id
            // and name.
            return await Db.SelectAsync<DocumentRevisionDTO>(@"SELECT ROW_NUMBER() OVER (ORDER BY RecordId) - 1 AS RevisionId, rl.LogActionId AS [ActionId], r.RessID AS ResourceId, r.RessNavn as ResourceName, rl.[Timestamp], rl.[SubjectText]
                                                        FROM RichTextStorageLog AS rl
                                                        LEFT OUTER JOIN Ress AS r ON r.RessID = rl.RessId
                                                        WHERE rl.RichTextStorageId = @storageid
                                                        ORDER BY rl.[Timestamp] DESC", new { storageid = storage});
        }

        /// <summary>
        /// Reports a live lock on the document held by another session, or null when there is no
        /// such lock or no document.
        /// </summary>
        [NoCache]
        public async Task<DocumentLockStatusDTO> Get(GetDocumentLockStatus request)
        {

            var safeFile = await GetLockDocumentPath(request.RefType, request.RefId);

            if (safeFile == null)
                return null;

            return await GetDocumentLockStatusDtoAsync(safeFile);
        }

        /// <summary>
        /// Joins lock rows to their login session and that session's resource, and returns the
        /// locking resource's name. Rows of the current session and rows older than two minutes in
        /// UTC are ignored, so a lock expires unless it is renewed. tableHint lets the acquire path
        /// read under Serializable.
        /// </summary>
        private async Task<DocumentLockStatusDTO> GetDocumentLockStatusDtoAsync(DocumentInfo safeFile, JoinFormatDelegate tableHint = null)
        {
            var lockQuery = Db.WBFrom<RichTextLockDTO>(tableHint);

            lockQuery.Join<LoginSessionDTO>((rtl, ls) => ls.Id == rtl.SessionId);
            lockQuery.Join<LoginSessionDTO, WorkBook.Shared.ServiceModel.DTO.Resources.Resource>((ls, r) => ls.ResourceId == r.Id);

            lockQuery.Where<RichTextLockDTO>(rtl => rtl.StorageProviderId == safeFile.StorageProviderId &&
                                                    rtl.FileName == safeFile.Path &&
                                                    rtl.SessionId != UserSession.SessionId &&
                                                    // The lock only live for 2 minutes if no heartbeat is registered.
                                                    rtl.LockTime > DateTime.UtcNow.AddMinutes(-2));

            // Get the user for the current lock
            lockQuery.Select<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(r => r.Name);

            // Yields null when no lock row matches.
            return await Db.SingleAsync<DocumentLockStatusDTO>( lockQuery);
        }

        /// <summary>
        /// Acquires the edit lock when Lock is true and releases it when Lock is false. Acquiring
        /// again from the same session replaces the row with a fresh LockTime, which renews the
        /// two-minute window. Releasing deletes every lock row for the file, whichever session
        /// holds it.
        /// </summary>
        [NoCache]
        public async Task<HttpResult> Post(UpdateDocumentLockStatus request)
        {
            var safeFile = await GetLockDocumentPath(request.RefType, request.RefId);

            // Dont request if the document path does not exist
            if (safeFile == null)
                throw HttpError.NotFound("Document {0} {1} does not exist".Fmt(request.RefType, request.RefId));

            var hasAccess = await HasAccessToDocument(request.RefType, request.RefId, false);

            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess), MessageEnum.ServicesDocumentSaveDocumentRequestOverrideNoAccess);

            // We need to update the lock
            if (request.Lock)
            {
                // The check and the replacement run in one transaction, with the check reading
                // under Serializable, so two sessions cannot both pass the check and both insert.
                await CreateTransactionAsync(async () =>
                {
                    // Check if there is an existing session with the lock
                    var activeLock = await GetDocumentLockStatusDtoAsync(safeFile, SqlServerTableHint.Serializable);

                    if (activeLock != null)
                        throw new WorkBookMessageException("The document is already locked by: {0}".Fmt(activeLock.LockedByResourceName));

                    // Clears expired rows and this session's own row before inserting, leaving a
                    // single row for the file.
                    await Db.DeleteAsync<RichTextLockDTO>(rtl => rtl.StorageProviderId == safeFile.StorageProviderId &&
                                                          rtl.FileName == safeFile.Path);

                    await Db.InsertAsync(new RichTextLockDTO
                    {
                        SessionId = UserSession.SessionId,
                        StorageProviderId = safeFile.StorageProviderId,
                        FileName = safeFile.Path,
                        LockTime = DateTime.UtcNow
                    });
                });

                // 201 on acquire; a live lock held by another session throws inside the
                // transaction instead.
                return new HttpResult("Lock aquired", HttpStatusCode.Created);
            }

            // Just remove all locks
            await Db.DeleteAsync<RichTextLockDTO>(x => x.FileName == safeFile.Path && x.StorageProviderId == safeFile.StorageProviderId);

            // 204 after removing the rows, whoever held them.
            return new HttpResult(HttpStatusCode.NoContent, "Lock deleted");
        }

        /// <summary>
        /// Builds the lock key from the provider id and the current file's full path. Slashes are
        /// trimmed from both ends and each / becomes \, so a directory of /docs/ and 42.html give
        /// docs\42.html. Returns null when no record exists; missing configuration throws.
        /// </summary>
        private async Task<DocumentInfo> GetLockDocumentPath(int refType, int refId)
        {
            if (!TryGetSystemVariable(SystemVariableEnum.DocumentStorageProvider, out int documentStorageProvider))
                throw MessageException(MessageEnum.GenErrorSaveFile);

            var directoryPath = GetSystemVariable(SystemVariableEnum.DocumentStorageDirectoryPath);

            if (string.IsNullOrWhiteSpace(directoryPath))
                throw MessageException(MessageEnum.ServicesDocumentSaveDocumentRequestNoDocumentStorageDirectoryPath);

            var record = await Db.SingleAsync<RichTextStorage>(x => x.ReferenceType == refType &&
                                x.ReferenceId == refId);

            if (record == null) return null;

            var documentPath = GetDocumentPath(record.Id, record.Format);

            var fileName = System.IO.Path.Combine(directoryPath, documentPath)
                .Trim('\\', '/').Replace('/', '\\');

            return new DocumentInfo()
            {
                StorageProviderId = documentStorageProvider,
                Path = fileName
            };
        }

        /// <summary>
        /// Post for converting documents into other formats.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public async Task<object> Post(ConvertDocumentRequest request)
        {
            // Converts an uploaded stream between any two allowed formats without storing
            // anything.
            ValidateAPIValues(request, r => r.InputFormat);
            ValidateAPIValues(request, r => r.OutputFormat);

            using (var result = await ConvertDocument(request.RequestStream, request.InputFormat, request.OutputFormat))
            {

                // An output format with no known MIME type is sent as application/octet-stream.
                return new HttpResult(result.ToArray(), FormatToMime(request.OutputFormat) ?? "application/octet-stream");
            }
        }

        /// <summary>
        /// Every conversion goes through the converter that DocumentHelpers returns for this
        /// service; callers dispose the returned MemoryStream after ToArray.
        /// </summary>
        private Task<MemoryStream> ConvertDocument(Stream inputStream, string fromFormat, string toFormat)
        {
            return DocumentHelpers.GetDocumentConverter(this).ConvertDocument(inputStream, fromFormat, toFormat);
        }

        /// <summary>
        /// Answers whether the caller may read (Upload false) or write the document: by record Id
        /// when one is given, otherwise by reference type and id.
        /// </summary>
        public async Task<bool> Get(DocumentAccessRequest request)
        {
            if (request.Id.HasValue)
            {
                // Get the record
                var record = await Db.SingleByIdAsync<RichTextStorage>(request.Id.Value);

                // A record that is missing, or has non-positive references, falls through to the
                // explicit reference fields instead of returning false.
                if (record != null &&
                    record.ReferenceId > 0 &&
                    record.ReferenceType > 0)
                {
                    // Check if we have access based on the refererence type
                    return await HasAccessToDocument(record.ReferenceType, record.ReferenceId, request.Upload);
                }
            }

            if (request.ReferenceId != null && request.ReferenceId.HasValue &&
                request.ReferenceType != null && request.ReferenceType.HasValue &&
                request.ReferenceId.Value > 0 && request.ReferenceType.Value > 0)
            {
                return await HasAccessToDocument(request.ReferenceType.Value, request.ReferenceId.Value, request.Upload);
            }

            // No usable identifiers means no access.
            return false;
        }

        /// <summary>
        /// Checks the storage configuration end to end: system variables, an existing and active
        /// provider row, then a HEAD on the directory. A 404 on that HEAD makes it create the
        /// directory. Success returns nothing, and every failure throws.
        /// </summary>
        public async Task Get(CheckDocumentConfigurationSettingsRequest request)
        {
            if (!TryGetSystemVariable(SystemVariableEnum.DocumentStorageProvider, out int documentStorageProvider))
                throw MessageException(MessageEnum.GenErrorSaveFile);

            var directoryPath = GetSystemVariable(SystemVariableEnum.DocumentStorageDirectoryPath);

            if (string.IsNullOrWhiteSpace(directoryPath))
                throw MessageException(MessageEnum.ServicesDocumentSaveDocumentRequestNoDocumentStorageDirectoryPath);

            // The provider row must exist and be Active before its directory is probed.
            var storageProvider = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider>(documentStorageProvider);

            if (storageProvider == null)
                throw MessageException(MessageEnum.ServicesDocumentStorageProviderNotFound);

            if (!storageProvider.Active)
                throw MessageException(MessageEnum.ServicesDocumentStorageProviderNotActive);

            try
            {
                // Check that the directory can be reached
                using (await ResolveAsync<HttpResult>(new DocumentsHeadRequest()
                {
                    Id = documentStorageProvider,
                    DirectoryPath = directoryPath,
                    IncludeDirectories = false,
                    IncludeFiles = false
                }, HttpMethods.Head))
                {
                }
            }
            catch (HttpError ex)
            {
                // The message starts with the localised not-accessible text and the
                // contact-administrator hint with CRLFs removed; the provider's own error text is
                // appended after it, minus a fixed marker sequence.
                var message = GetMessage(MessageEnum.ServicesDocumentStorageDirectoryNotAccessible) + Environment.NewLine +
                              GetMessage(MessageEnum.GenContactAdministrator).Replace("\r\n", "");

                // Only a 404 leads to creating the directory; any other status is reported at
                // once.
                if (ex.StatusCode != HttpStatusCode.NotFound)
                {
                    message += ex.Message.Replace("###0$$$", "");
                    throw new WorkBookMessageException(message, MessageEnum.ServicesDocumentStorageDirectoryNotAccessible, ex);
                }

                try
                {
                    // Create the directory when it is missing
                    await ResolveAsync<object>(new DocumentsCreateRequest()
                    {
                        Id = documentStorageProvider,
                        DirectoryPath = directoryPath
                    }, HttpMethods.Put);
                }
                catch (Exception createException)
                {
                    // If creating the directory also fails, its error text is appended and
                    // reported under the same message enum.
                    message += createException.Message.Replace("###0$$$", "");
                    throw new WorkBookMessageException(message, MessageEnum.ServicesDocumentStorageDirectoryNotAccessible, createException);
                }
            }
        }

        /// <summary>
        /// Decides per reference type whether the current session may read (upload false) or write
        /// the document; agent and report sessions pass every check. The two emptiness flags only
        /// matter for portal users on task and job types, where they let an empty document be saved
        /// over an empty or missing one. Reference types not listed are denied.
        /// </summary>
        public async Task<bool> HasAccessToDocument(int referenceType, int referenceId, bool upload, bool newDocumentIsEmpty = false, bool oldDocumentIsEmpty = false)
        {
            var userSession = await GetUserSessionAsync();
            if (userSession.IsAgent() || userSession.IsReport())
                return true;

            switch (referenceType)
            {
                // DocumentStorage = 1
                case RichTextStorageReferenceTypes.DocumentStorage:
                    // DocumentStorage content is never writable here; reading needs a non-portal
                    // user and a MailImport that resolves for the id.
                    if (upload)
                        return false;

                    return !userSession.PortalUser && await ResolveAsync<MailImport>(new MailImportRequest { Id = referenceId }) != null;

                // TaskComment = 2
                // TaskBriefing = 3
                case RichTextStorageReferenceTypes.TaskComment:
                case RichTextStorageReferenceTypes.TaskBriefing:
                    // Portal users need a contact-customer access setting looked up with
                    // ReferenceType 2; TaskComment and TaskBriefing both read the setting's
                    // TaskBriefingAccess.
                    if (userSession.PortalUser)
                    {
                        var taskContactAccess = await ResolveAsync<ContactCustomerAccessSetting>(new ContactCustomerAccessSettingByReferenceRequest()
                        {
                            Id = referenceId,
                            ReferenceType = 2
                        });

                        var task = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(new TaskRequest()
                        {
                            Id = referenceId
                        });

                        bool hasAccessToTask = task != null;
                        if (taskContactAccess != null)
                        {
                            // EditRead also needs the task to resolve, while Read allows any
                            // non-upload without that check; otherwise only an empty-over-empty
                            // save passes. With no setting at all, the answer is false even for
                            // empty saves.
                            if (taskContactAccess.TaskBriefingAccess == TaskJobContactAccessEnum.EditRead && hasAccessToTask)
                            {
                                return true;
                            }
                            else if (taskContactAccess.TaskBriefingAccess == TaskJobContactAccessEnum.Read && !upload)
                            {
                                return true;
                            }
                            else if (newDocumentIsEmpty && oldDocumentIsEmpty) // To allow save of new task
                            {
                                return true;
                            }
                        }

                        return false;
                    }

                    // Other users only need the task to resolve for them.
                    return await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(new TaskRequest()
                    {
                        Id = referenceId
                    }) != null;

                // JobBriefing = 5
                case RichTextStorageReferenceTypes.JobBriefing:
                    // Job briefings follow the task rule with ReferenceType 5, except that Read
                    // also needs the job to resolve, and the empty-over-empty save is allowed even
                    // when no setting exists.
                    if (userSession.PortalUser)
                    {
                        var taskContactAccess = await ResolveAsync<ContactCustomerAccessSetting>(new ContactCustomerAccessSettingByReferenceRequest()
                        {
                            Id = referenceId,
                            ReferenceType = 5
                        });

                        var job = await ResolveAsync<JobViewVisualization>(new JobRequest()
                        {
                            Id = referenceId
                        });
                        bool hasAccessToJob = job != null;

                        if (taskContactAccess != null)
                        {
                            if (taskContactAccess.JobBriefingAccess == TaskJobContactAccessEnum.EditRead && hasAccessToJob)
                            {
                                return true;
                            }
                            else if (taskContactAccess.JobBriefingAccess == TaskJobContactAccessEnum.Read && !upload && hasAccessToJob)
                            {
                                return true;
                            }
                        }

                        if (newDocumentIsEmpty && oldDocumentIsEmpty) // To allow save of new job
                        {
                            return true;
                        }

                        return false;
                    }

                    return await ResolveAsync<JobViewVisualization>(new JobRequest()
                    {
                        Id = referenceId
                    }) != null;
                    
                // TemplateStorage = 7
                case RichTextStorageReferenceTypes.TemplateStorage:
                    // Template writes need EditRead for the session's access role in the returned
                    // application access list; reads need a DocumentCreationSetup that resolves
                    // for the id.
                    if (upload)
                    {
                        // If the user has to "EditRead" access to Non-Portal Document Settings, Email Template Setup or Quote, he should be able to edit every document template
                        return (await ResolveAsync<List<ApplicationStructureAccess>>(new ApplicationAccessRequest() { Id = 1273 }))
                            .Any(x => x.AccessRoleId == userSession.ApplicationAccessRoleId && (x.Access ?? 0) == (int)ApplicationAccessEnum.EditRead);
                    }

                    return await ResolveAsync<DocumentCreationSetup>(new DocumentCreationSetupRequest { Id = referenceId }) != null;

                // Reference type 8 is limited to non-portal users, and only when a MailDraft
                // resolves for the id.
                case 8:
                    return !userSession.PortalUser && await ResolveAsync<MailDraft>(new MailDraftRequest { Id = referenceId }) != null;

                // Reference type 9 requires the reference id to be the user's own id; portal users
                // are excluded.
                case 9:
                    return !userSession.PortalUser && referenceId == userSession.UserId;

                // Reference type 10: writes need access to the Email Template Setup page, and
                // reads need a non-portal user.
                case 10:
                    if (upload)
                    {
                        return await HasAccessToPage("Email Template Setup");
                    }

                    return !userSession.PortalUser;

                // Reference type 12: anyone may read, and only UserAccountType 1 may write.
                case 12:
                    if (upload && userSession.UserAccountType != 1)
                    {
                        return false;
                    }

                    return true;

                // Reference type 13 is limited to UserAccountType 1, for reads and writes alike.
                case 13:
                    return userSession.UserAccountType == 1;

                // Reference type 14: writes need UserAccountType 1. Reads need ticket defaults for
                // the id and a job, taken from their JobId, that resolves for the user. Portal
                // users also need a contact setting for that job whose TaskBriefingAccess is not
                // None.
                case 14:
                    if (upload)   
                    {
                        return userSession.UserAccountType == 1;
                    }

                    var ticketDefaults = await ResolveAsync<TicketCreateDefaults>(new TicketDefaultRequest() { Id = referenceId });
                    if (ticketDefaults == null)
                    {
                        return false;
                    }

                    var jobViewVisualization = await ResolveAsync<JobViewVisualization>(new JobRequest() { Id = ticketDefaults.JobId });
                    var quickTicketJobAccess = jobViewVisualization != null;
                    
                    if (userSession.PortalUser)
                    {
                        var taskContactAccessSetting = await ResolveAsync<ContactCustomerAccessSetting>(new ContactCustomerAccessSettingByReferenceRequest()
                        {
                            Id = ticketDefaults.JobId,
                            ReferenceType = 5
                        });

                        return taskContactAccessSetting != null && taskContactAccessSetting.TaskBriefingAccess != TaskJobContactAccessEnum.None && quickTicketJobAccess;
                    }
                    
                    return quickTicketJobAccess;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Maps a format name in any case to the MIME type sent with converted output, or returns
        /// null for an unknown name. A null format throws NullReferenceException from ToLower.
        /// Image formats resolve by extension, e.g. PNG looks up .png.
        /// </summary>
        internal static string FormatToMime(string format)
        {
            switch (format.ToLower())
            {
                case "htm":
                case DocumentStorageFormat:
                    return "text/html";
                case "docx":
                    return OpenXml_Mime;
                case "txt":
                case "text":
                    return "text/plain; charset=UTF-8";
                case "pdf":
                    return "application/pdf";
                case "rtf":
                    return Rtf_Mime;
                case "mht":
                    return Mht_Mime;
                case "odt":
                    return Odt_Mime;
                case "doc":
                    return Doc_Mime;
                case "png":
                case "jpg":
                case "gif":
                case "emf":
                case "jpeg":
                case "tiff":
                    return WorkBook.StorageProvider.MimeTypes.Resolve("." + format.ToLower());
                default:
                    return null;
            }
        }

        /// <summary>
        /// Names a document's file within the storage directory: the storage id for the current
        /// file, or Backup_{storageId}_{logId} for a revision. It adds .html for html formats and
        /// .docx for OpenXml ones, so (42, html) gives 42.html and (42, html, 19) gives
        /// Backup_42_19.html. Any other format throws ArgumentException.
        /// </summary>
        private string GetDocumentPath(int richTextStorageId, string format, int? richTextStorageLogId = null)
        {
            string documentPath = null;
            if (richTextStorageLogId == null)
            {
                documentPath = richTextStorageId.ToString();
            }
            else
            {
                documentPath = string.Format("Backup_{0}_{1}", richTextStorageId, richTextStorageLogId);
            }

            if (DocumentFormatHelpers.IsHtml(format))
            {
                // ChangeExtension appends the extension, since the base name has none.
                documentPath = System.IO.Path.ChangeExtension(documentPath, ".html");
            }
            else if (DocumentFormatHelpers.IsOpenXml(format))
            {
                documentPath = System.IO.Path.ChangeExtension(documentPath, ".docx");
            }
            else
            {
                throw new ArgumentException("Unsupported format type", nameof(format));
            }

            return documentPath;
        }

        /// <summary>
        /// Checks that the string property picked by selector holds one of the values in that
        /// property's ApiAllowableValues attribute, comparing the lower-cased value; e.g. DOCX
        /// passes if docx is listed. The selector must be a plain property access, the attribute
        /// must be present and the value non-null, since each is cast or dereferenced without a
        /// check.
        /// </summary>
        private void ValidateAPIValues<TType>(TType obj, Expression<Func<TType, string>> selector) where TType : class
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));

            if (selector == null)
                throw new ArgumentNullException(nameof(selector));

            var memberInfo = ((MemberExpression)selector.Body).Member;
            var propertyInfo = (System.Reflection.PropertyInfo)memberInfo;

            var func = selector.Compile();

            var attr = memberInfo.GetCustomAttribute<ApiAllowableValuesAttribute>();

            // Contains compares exactly, so values listed in the attribute must themselves be
            // lower case to ever match.
            if (!attr.Values.Contains(func(obj).ToLower()))
            {
                // The exception names the property and lists every allowed value.
                throw new ArgumentOutOfRangeException(propertyInfo.Name, func(obj),
                        "{0} must be one of the following values: {1}".Fmt(propertyInfo.Name, string.Join(", ", attr.Values)));
            }
        }
    }
}
