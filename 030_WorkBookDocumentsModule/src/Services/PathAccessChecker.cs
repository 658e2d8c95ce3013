/*
 * Decides whether the current user session may act on a folder or file path in one storage
 * provider under one base path, and prunes a directory tree down to the folders that pass.
 * HasAccessToPath normalises the path, requires it to lie under the base path, then walks
 * EnumerateChecks in a fixed order and returns the first non-null verdict. Each Check method
 * returns null when the path is not its kind of location and true or false when it is; several can
 * instead end in an exception raised by a resolved request or by MessageException. Per-instance
 * state is shared across calls: documents, template folders, job data and resource folder data
 * load lazily once, resolved replies are cached by their serialised request, and the document
 * browser page check is memoised. Most checks match the path against storage provider ids and
 * folder paths read from system variables, then resolve a GET request for the owning record and
 * treat a non-null reply as access.
 */
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using Workbook.Documents.DataAccess;
using Workbook.Documents.Logic;
// using Workbook.Documents.Module; (namespace held by no part)
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
// using WorkBook.RestEngine.Shared.Data; (namespace held by no part)
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Document;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
// using WorkBook.Shared.ServiceModel.DTO.User; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Dashboards;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Static;
using SkatGetVatReturnExistsByCompanyIdAndFileNameRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat.SkatGetVatReturnExistsByCompanyIdAndFileNameRequest;

namespace WorkBook.Documents.Module.Services;

/// <summary>
/// Holds per-instance caches, so one instance serves one session, storage provider and base path;
/// every cached answer reflects the data as first read by this instance.
/// </summary>
internal class PathAccessChecker
{
    private readonly IAccessToPageAuthorizer _accessToPageAuthorizer;
    private readonly IConfigurationFromDbGetter _configurationFromDb;
    private readonly IMessageProvider _messageProvider;
    private readonly IRequest _request;
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly PelreTiaResolver _workbookResolver;
    private readonly WorkBookUserSession _session;
    private readonly IDbConnection _db;
    /// <summary>
    /// Compared with storage provider ids from system variables to pick which location-specific
    /// check applies; a check whose provider id differs returns null.
    /// </summary>
    private readonly int _storageProviderId;
    /// <summary>
    /// Stored in the normalised form produced by DocumentStaticMethods.PathCombine so it can be
    /// prefix-compared with paths normalised the same way.
    /// </summary>
    private readonly string _basePath;
    private readonly IDocumentServiceLogic _documentServiceLogic;
    /// <summary>
    /// Maps the JSON form of a resolved request to its reply, so repeating an identical request
    /// within this instance skips the resolver.
    /// </summary>
    private readonly Dictionary<string, object> _resolveCache = new();
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly IVoucherSequenceValidator _voucherSequenceValidator;

    public PathAccessChecker(
        int storageProviderId,
        WorkBookUserSession session,
        string basePath,
        IDbConnection db,
        IDocumentServiceLogic documentServiceLogic,
        IConfigurationFromDbGetter configurationFromDb,
        IRequest request,
        PelreTiaResolver workbookResolver,
        IAccessToPageAuthorizer accessToPageAuthorizer,
        IMessageProvider messageProvider,
        IRunInProcessExecutor runInProcessExecutor,
        ISettingsAccessChecker settingsAccessChecker,
        IVoucherSequenceValidator voucherSequenceValidator
    )
    {
        _accessToPageAuthorizer = accessToPageAuthorizer;
        _configurationFromDb = configurationFromDb;
        _db = db;
        _messageProvider = messageProvider;
        _request = request;
        _runInProcessExecutor = runInProcessExecutor;
        _workbookResolver = workbookResolver;
        _session = session;
        _storageProviderId = storageProviderId;
        // Normalised once here so that the StartsWith test in HasAccessToPath compares like with
        // like.
        _basePath = DocumentStaticMethods.PathCombine(basePath);
        _documentServiceLogic = documentServiceLogic;
        _settingsAccessChecker = settingsAccessChecker;
        _voucherSequenceValidator = voucherSequenceValidator;
        // The lazy wrappers defer their database or logic calls until a check first awaits them,
        // so a request answered by an earlier check never pays for these loads.
        _documents = new AsyncLazy<Dictionary<string, Document>>(GetDocuments);
        _documentTemplateFolders = new AsyncLazy<List<string>>(GetDocumentTemplateFolders);
        _jobFoldersData = new AsyncLazy<List<GetJobFolderUncListResultDTO>>(() => { return _documentServiceLogic.GetJobFoldersData(_storageProviderId, _basePath); });
        _resourceFoldersData = new AsyncLazy<List<ResourceFolderDataVisualization>>(() => { return _documentServiceLogic.GetResourceFoldersData(_storageProviderId); });
    }


    /// <summary>
    /// Appended to a folder before prefix tests so a sibling whose name merely begins the same way
    /// does not match: with folder ...\AdHocImport\12, the path ...\AdHocImport\123 fails both
    /// Equals and StartsWith("...\AdHocImport\12\").
    /// </summary>
    private const string PathSeperator = "\\";
    private const string SkatVatReturnReceiptFolder = "SkatVatReturnReceipts";

    /// <summary>
    /// Removes, in place and recursively, every child directory the session may not read;
    /// directories are checked without a file name, so the folder-level branches of each check
    /// decide.
    /// </summary>
    public async Task FolderAccessFilter(DirectoryDTO folder)
    {
        // A null or empty child list leaves the folder untouched and ends this level of the
        // recursion.
        if (folder.Directories == null || folder.Directories.Count == 0)
        {
            return;
        }

        for (int i = 0; i < folder.Directories.Count; i++)
        {
            var currentFolder = folder.Directories[i];
            // A kept folder is only descended into when it has children of its own; a removed
            // folder takes its whole subtree with it, so its descendants are never checked.
            if (await HasAccessToPath(currentFolder.DirectoryPath, null))
            {
                if (currentFolder.Directories?.Count > 0)
                {
                    await FolderAccessFilter(folder.Directories[i]);
                }
            }
            else
            {
                folder.Directories.RemoveAt(i);
                // Steps the index back after RemoveAt so the next element is not skipped: with [A,
                // B, C] and B denied at i = 1, i goes to 0, the loop raises it to 1, and C, now at
                // index 1, is checked.
                i--;
            }
        }
    }

    /// <summary>
    /// A file name of null means the question concerns the directory itself, which many checks
    /// treat differently from a file in it; link carries a shared document link id and action
    /// defaults to Read.
    /// </summary>
    public async Task<bool> HasAccessToPath(
        string directoryPath,
        string? fileName,
        Guid? link = null,
        FileAction action = FileAction.Read
    )
    {
        // Ensure the path format is properly
        var path = DocumentStaticMethods.PathCombine(directoryPath);

        // Paths outside the base path are rejected with an exception rather than a false result,
        // so callers must pass paths under the base path given to the constructor.
        if (!path.StartsWithIgnoreCase(_basePath))
        {
            throw new InvalidOperationException("The current path is not a subdirectory of a base path");
        }

        // The enumeration is lazy, so later checks and their queries run only while every earlier
        // check has returned null; the first true or false ends the walk.
        await foreach (var check in EnumerateChecks(path, fileName, link, action))
        {
            if (check != null)
            {
                return check.Value;
            }
        }

        return true;
    }

    /// <summary>
    /// Order matters: role overrides come first, then location-specific checks, and the document
    /// browser page access acts as the fallback because CheckAccessToDocumentBrowser returns a bool
    /// that is never null.
    /// </summary>
    private async IAsyncEnumerable<bool?> EnumerateChecks(
        string path,
        string? fileName,
        Guid? link = null,
        FileAction action = FileAction.Read
    )
    {
        yield return await CheckRoles();

        yield return await CheckConversationAttachments(fileName, path);
        yield return await CheckVouchers(path, fileName, action);
        yield return await CheckReceiptArchive(fileName, path);
        yield return await CheckBriefingsAndMailImportAttachments(fileName, path);
        yield return await CheckMailDraftAttachments(fileName, path);
        yield return await CheckStoredFile(fileName, path);
        yield return await CheckDocumentTemplateFolders(action, path);
        yield return await CheckReportAttachments(action, path);

        yield return CheckAdHocImportFolder(path);
        yield return CheckGeneralLedgerDataImportFolder(path);

        yield return await CheckDashboard(fileName, path);
        yield return await CheckDocument(path, fileName, link, action);
        yield return await CheckPipelineFolder(path);
        yield return await CheckJobFolder(path);
        yield return await CheckResourceFolder(path);
        yield return CheckRichDocument(path);

        yield return await CheckAccessToDocumentBrowser();
    }

    /// <summary>
    /// Grants access to the current user's own ad hoc import folder on the temporary download
    /// storage provider; folders of other user ids do not match and fall through with null.
    /// </summary>
    private bool? CheckAdHocImportFolder(string directoryPath)
    {
        // Built from the download path, "AdHocImport" and the user id; for user 12 and download
        // path D this is D\AdHocImport\12, and both that folder and anything below it match.
        var importFolder = DocumentStaticMethods
            .PathCombine(GetSystemVariable<string>(SystemVariableEnum.fileDownloadPath),
                "AdHocImport",
                _session.UserId.ToString());
        if (IsTempStorageProvider(_storageProviderId) &&
            (directoryPath.Equals(importFolder, StringComparison.OrdinalIgnoreCase) ||
             directoryPath.StartsWith(importFolder + PathSeperator, StringComparison.OrdinalIgnoreCase)))
        {
            return true;
        }

        return null;
    }

    /// <summary>
    /// True when the given provider id equals the file-download provider id system variable; a null
    /// system variable never equals an int, so the test is then false.
    /// </summary>
    private bool IsTempStorageProvider(int storageProviderId)
    {
        return storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_FileDownload);
    }

    /// <summary>
    /// Covers files in the rich text storage folder: names starting with "DCS_" refer to a document
    /// creation setup, names with two underscore parts to a mail import attachment, and other names
    /// only pass for specific internal callers.
    /// </summary>
    private async Task<bool?> CheckBriefingsAndMailImportAttachments(string? fileName, string directoryPath)
    {
        if (fileName != null &&
            IsRichTextStorageProvider(_storageProviderId) &&
            IsRichTextStorageProviderSubFolder(directoryPath))
        {
            // Example: "45_7.pdf" splits into ["45", "7.pdf"], giving mail import 45 and
            // attachment 7; "DCS_9.docx" gives document creation setup 9.
            var fileNameParts = fileName.Split('_');
            if (fileNameParts.Length == 1 || fileNameParts.Length == 2)
            {
                if (fileNameParts[0] == "DCS")
                {
                    var documentCreationSetup = await ResolveAsync(new DocumentCreationSetupRequest
                    {
                        Id = int.Parse(DocumentsService.GetFileNameWithoutExtension(fileNameParts[1]))
                    }, "GET");
                    return documentCreationSetup != null;
                }

                // The parsed value is discarded; the parse only acts as a format gate, so a
                // non-numeric name throws FormatException instead of reaching the caller test.
                _ = int.Parse(DocumentsService.GetFileNameWithoutExtension(fileNameParts[0]));
            }
            else
            {
                // With three or more underscore parts only the second part must be numeric; such
                // names then go to the caller test below.
                _ = int.Parse(fileNameParts[1]);
            }

            if (fileNameParts.Length == 2)
            {
                var mailImportAttachment = await ResolveAsync(new MailImportAttachmentRequest
                {
                    MailImportId = int.Parse(fileNameParts[0]),
                    Id = int.Parse(DocumentsService.GetFileNameWithoutExtension(fileNameParts[1]))
                }, "GET");
                return mailImportAttachment != null;
            }

            // A single-part numeric name such as "88.html" is allowed only when the request was
            // marked as coming from DocumentService or RichTextApprovalService.
            return IsCalledBy("DocumentService", "RichTextApprovalService");
        }

        // Listing the rich text folder itself, with no file name, is limited to DocumentService
        // and MailService callers.
        if (string.IsNullOrWhiteSpace(fileName) &&
            IsRichTextStorageProvider(_storageProviderId) &&
            IsRichTextStorageProviderSubFolder(directoryPath))
        {
            return IsCalledBy("DocumentService", "MailService");
        }

        return null;
    }

    /// <summary>
    /// True when the given provider id equals the rich text provider id system variable.
    /// </summary>
    private bool IsRichTextStorageProvider(int storageProviderId)
    {
        return storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_Richtext);
    }

    /// <summary>
    /// Access to a conversation attachment follows access to the comment it belongs to; the folder
    /// is the configured attachments path on the conversation attachments provider.
    /// </summary>
    private async Task<bool?> CheckConversationAttachments(string? fileName, string directoryPath)
    {
        if (fileName != null && _storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_ConversationAttachments) &&
            directoryPath.Equals(DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.ConversationAttachmentsFilePath)), StringComparison.OrdinalIgnoreCase))
        {
            // The leading digits before the first underscore are the attachment id:
            // "57_report.pdf" yields 57. The pattern always has one capture group, so the digit
            // parse is what rejects names without a numeric prefix.
            var match = Regex.Match(fileName, "(\\d*)_.*");
            if (match.Groups.Count == 2 && int.TryParse(match.Groups[1].Value, out var attachmentId))
            {
                var commentQuery = _db.From<ConversationCommentItemDTO>();
                commentQuery.Join<ConversationsCommentsAttachmentDTO>((x, y) => x.Id == y.ConvComId);
                commentQuery.Where<ConversationsCommentsAttachmentDTO>(x => x.AttachmentId == attachmentId);
                // Portal users only find attachments on non-private comments, so an attachment on
                // a private comment yields no row and a false verdict for them.
                if (_session.PortalUser)
                {
                    commentQuery.Where(x => !x.IsPrivate);
                }

                var comment = await _db.SingleAsync(commentQuery);
                if (comment != null)
                {
                    // The full conversation is resolved for the comment, and access requires the
                    // returned comment list to contain that comment id; a null reply or a
                    // filtered-out comment means false.
                    var conversation = await ResolveAsync(new ConversationFullRequest
                    {
                        ConversationId = comment.ConversationId,
                        CommentId = comment.Id
                    }, "GET");

                    return conversation?.Comments != null && conversation.Comments.Any(x => x.Id == comment.Id);
                }
            }

            // Any file name in this folder that fails to map to a visible comment is denied here
            // rather than deferred to later checks.
            return false;
        }

        // The attachments folder itself cannot be browsed, so a directory-level request is denied.
        if (string.IsNullOrWhiteSpace(fileName) &&
            _storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_ConversationAttachments) &&
            directoryPath.Equals(DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.ConversationAttachmentsFilePath)), StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }

        return null;
    }

    /// <summary>
    /// Dashboard images are named by widget id; access is granted when the dashboard owning that
    /// widget resolves for the session.
    /// </summary>
    private async Task<bool?> CheckDashboard(string? fileName, string directoryPath)
    {
        if (fileName != null && _storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_DashboardImages) &&
            directoryPath.Equals(DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.sDashboardImagePath)), StringComparison.OrdinalIgnoreCase))
        {
            var fileIdOut = 0;
            // A file name whose stem is not an integer, such as "logo.png", is denied outright.
            if (!int.TryParse(Path.GetFileNameWithoutExtension(fileName), out fileIdOut))
            {
                return false;
            }

            // Reads the DashboardId column of the widget row whose id is the parsed number; the
            // dashboard is then resolved with that id.
            var dashboardId = await _db.ScalarAsync<int>(_db
                .From<DashboardWidget>()
                .Where(x => x.Id == fileIdOut)
                .Select(x => x.DashboardId));

            var dashboard = await ResolveAsync(new DashboardRequest { Id = dashboardId }, "GET");
            return dashboard != null;
        }

        if (string.IsNullOrWhiteSpace(fileName) &&
            _storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_DashboardImages) &&
            directoryPath.Equals(DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.sDashboardImagePath)), StringComparison.OrdinalIgnoreCase))
        {
            //Is the dashbord root folder
            return false;
        }

        return null;
    }

    /// <summary>
    /// Documents are matched by their stored full relative path; a file with its own document row
    /// is judged by that row, otherwise the containing directory's row decides.
    /// </summary>
    private async Task<bool?> CheckDocument(string directoryPath, string? fileName, Guid? link, FileAction action)
    {
        if (fileName != null)
        {
            var filePath = DocumentStaticMethods.PathCombine(directoryPath, fileName);
            // The lookup needs the exact stored FullRelativePath string, so the path built from
            // directory and file name must match its stored form.
            if ((await _documents).TryGetValue(filePath, out var fileDocument))
            {
                return await CheckDocumentFileAccess(fileDocument, link);
            }
        }

        if ((await _documents).TryGetValue(directoryPath, out var document))
        {
            return await CheckDocumentDirectoryAccess(document, link, fileName, action);
        }

        return null;
    }

    /// <summary>
    /// Portal users are refused non-public documents; otherwise a link decision, when there is one,
    /// wins before the reference type check.
    /// </summary>
    private async Task<bool?> CheckDocumentFileAccess(Document document, Guid? link)
    {
        if (_session.PortalUser && !document.Public)
        {
            return false;
        }

        var linkAccess = await CheckLinkAccess(link);
        // A null from CheckLinkAccess means no link was given or the link requires login, so the
        // owning record decides.
        return linkAccess ?? await CheckDocumentReferenceTypeAccess(document);
    }

    /// <summary>
    /// For portal users on a non-public directory, only its root may be listed and files may only
    /// be created in it; reading, updating or deleting files there is refused.
    /// </summary>
    private async Task<bool?> CheckDocumentDirectoryAccess(Document document, Guid? link, string? fileName, FileAction action)
    {
        if (_session.PortalUser && !document.Public)
        {
            if (fileName == null && !document.Root)
            {
                return false;
            }

            if (fileName != null && action != FileAction.Create)
            {
                return false;
            }
        }

        // Before a portal user deletes a public folder, any non-public document that IsSubfolder
        // reports against the base path blocks the delete.
        if (_session.PortalUser && document.Public && fileName == null && action == FileAction.Delete)
        {
            var documents = await _documents;
            if (documents.Any(IsNonPublicDocumentAndSubFolder))
            {
                return false;
            }
        }

        var linkAccess = await CheckLinkAccess(link);
        return linkAccess ?? await CheckDocumentReferenceTypeAccess(document);
    }

    /// <summary>
    /// Used as a predicate over the loaded documents dictionary; public entries never count.
    /// </summary>
    private bool IsNonPublicDocumentAndSubFolder(KeyValuePair<string, Document> kvp)
    {
        var (key, value) = kvp;

        if (value.Public)
        {
            return false;
        }

        return DocumentStaticMethods.IsSubfolder(_basePath, key);
    }

    /// <summary>
    /// Returns null when no link was supplied, false when the link is unknown, outside its validity
    /// window or used up, true when it needs no login, and null for login-required links so the
    /// caller falls back to the reference type check.
    /// </summary>
    private async Task<bool?> CheckLinkAccess(Guid? link)
    {
        if (!link.HasValue)
        {
            return null;
        }

        var documentLink = await _db.SingleAsync(_db
            .From<DocumentLink>()
            .Where(x => x.Id == link));

        if (documentLink == null)
        {
            return false;
        }

        // Both bounds are compared with UtcNow, so ValidFrom and ValidTo must be stored in UTC for
        // the window to line up.
        if (DateTime.UtcNow < documentLink.ValidFrom)
        {
            return false;
        }

        if (DateTime.UtcNow > documentLink.ValidTo)
        {
            return false;
        }

        // The limit counts the logged rows for this link with the action value used in the filter;
        // with MaxDownloads 3 and three such rows, 3 <= 3 and access is refused.
        var downloadCount = await _db.CountAsync(_db
            .From<DocumentLinkLog>()
            .Where(x => x.DocumentLinkId == link && x.Action == (int)FileAction.Delete));
        if (documentLink.MaxDownloads <= downloadCount)
        {
            return false;
        }

        if (!documentLink.LoginRequired)
        {
            return true;
        }

        return null;
    }

    /// <summary>
    /// Maps each reference type to a GET request for the owning record and grants access when the
    /// reply is non-null; a type outside the listed cases reaches the exception below.
    /// </summary>
    private async Task<bool?> CheckDocumentReferenceTypeAccess(Document document)
    {
        if (document.ReferenceType.HasValue)
        {
            switch (document.ReferenceType)
            {
                //Job documents

                case (int)DocumentReferenceType.Job:
                    // ReferenceId is read with .Value, so a document with a reference type must
                    // also carry a reference id; GetDocuments only loads rows where both are set.
                    var jobView = await ResolveAsync(new JobRequest
                    {
                        Id = document.ReferenceId.Value
                    }, "GET");

                    return jobView != null;

                //Resource Part list printing
                case (int)DocumentReferenceType.ResourcePartListPrint:
                //Resource Documents
                case (int)DocumentReferenceType.Resource:
                    var resource = await ResolveAsync(new ResourceRequest
                    {
                        Id = document.ReferenceId.Value
                    }, "GET");

                    return resource != null;

                //Pipeline onsite
                case (int)DocumentReferenceType.OnSitePipeline:
                    // The id is assigned through the PipelineSingleGetParameters view of the
                    // request before resolving it.
                    var pipelineRequest = new PipelineRequest();
                    ((PipelineSingleGetParameters)pipelineRequest).Id = document.ReferenceId.Value;
                    var pipeline = await ResolveAsync(pipelineRequest, "GET");

                    return pipeline != null;

                //Task Case
                case (int)DocumentReferenceType.Task:
                    var task = await ResolveAsync(new TaskRequest
                    {
                        Id = document.ReferenceId.Value
                    }, "GET");

                    return task != null;

                //Finance General ledger imported images
                case (int)DocumentReferenceType.GeneralLedgerImage:
                    var financePeriod = await ResolveAsync(new FinancePeriodRequest()
                    {
                        Id = document.ReferenceId.Value
                    }, "GET");

                    return financePeriod != null;
            }
        }

        // Reached for any reference type not handled above, so adding a new reference type needs a
        // case here or document access throws.
        throw new InvalidOperationException($"Unknown ReferenceType: {document.ReferenceType}");
    }

    private readonly AsyncLazy<Dictionary<string, Document>> _documents;

    /// <summary>
    /// Loads the live (not deleted) documents of this provider whose path starts with the base path
    /// and that have both a reference id and type, keyed by full relative path; if two rows share a
    /// path the later one read replaces the earlier.
    /// </summary>
    private async Task<Dictionary<string, Document>> GetDocuments()
    {
        var documentQuery = _db
            .From<Document>()
            .Where(x => 
                x.StorageProviderId == _storageProviderId &&
                x.FullRelativePath.StartsWith(_basePath) &&
                x.ReferenceId.HasValue &&
                x.ReferenceType.HasValue &&
                x.Deleted == null);

        var documents = new Dictionary<string, Document>();

        foreach (var document in await _db.SelectAsync(documentQuery))
        {
            documents[document.FullRelativePath] = document;
        }

        return documents;
    }

    /// <summary>
    /// Null until the page check first runs; afterwards it holds that answer for the life of this
    /// instance.
    /// </summary>
    private bool? _hasAccessToDocumentBrowser;

    private async Task<bool> CheckAccessToDocumentBrowser()
    {
        if (!_hasAccessToDocumentBrowser.HasValue)
        {
            // The structure id is a fixed page id checked against the session's application access
            // role.
            var hasAccess = await HasAccessToPage(
                2618,
                _session.ApplicationAccessRoleId
            );

            _hasAccessToDocumentBrowser = hasAccess;
        }

        return _hasAccessToDocumentBrowser.Value;
    }

    private async Task<bool> HasAccessToPage(int structureId, int accessRoleId)
    {
        return await _accessToPageAuthorizer.HasAccessToPage(structureId, accessRoleId);
    }

    /// <summary>
    /// Template folders are read-only resource folder locations: anyone may read in them, only
    /// sessions with UserAccountType 1 may create or delete, and any other action is refused.
    /// </summary>
    private async Task<bool?> CheckDocumentTemplateFolders(FileAction action, string directoryPath)
    {
        foreach (var folder in await _documentTemplateFolders)
        {
            // Blank folder locations are skipped, since PathCombine of an empty location could
            // otherwise match unrelated paths.
            if (!string.IsNullOrWhiteSpace(folder))
            {
                if (directoryPath.Equals(DocumentStaticMethods.PathCombine(folder), StringComparison.OrdinalIgnoreCase) ||
                    directoryPath.StartsWithIgnoreCase(DocumentStaticMethods.PathCombine(folder) + PathSeperator))
                {
                    // The first template folder that equals or contains the path decides; a
                    // missing account type counts as 0 and so is refused.
                    if (action == FileAction.Create || action == FileAction.Delete)
                    {
                        return _session.UserAccountType.GetValueOrDefault() == 1;
                    }

                    if (action == FileAction.Read)
                    {
                        return true;
                    }

                    return false;
                }
            }
        }

        return null;
    }

    private readonly AsyncLazy<List<string>> _documentTemplateFolders;

    /// <summary>
    /// Returns each distinct folder location of the read-only resource folder setups; Distinct
    /// compares the raw strings, so locations differing only by case stay separate.
    /// </summary>
    private async Task<List<string>> GetDocumentTemplateFolders()
    {
        var fetchAll = _db
            .From<ResourceFolderSetup>()
            .Where(x => x.ReadonlyFolder)
            .Select(x => x.FolderLocation);

        var folders = await _db.ColumnAsync<string>(fetchAll);
        return folders.Distinct().ToList();
    }

    /// <summary>
    /// Same rule as CheckAdHocImportFolder, for the user's own GeneralLedger import folder under
    /// the download path.
    /// </summary>
    private bool? CheckGeneralLedgerDataImportFolder(string directoryPath)
    {
        var importFolder = DocumentStaticMethods
            .PathCombine(GetSystemVariable<string>(SystemVariableEnum.fileDownloadPath),
                "GeneralLedger",
                _session.UserId.ToString());
        if (IsTempStorageProvider(_storageProviderId) &&
            (directoryPath.Equals(importFolder, StringComparison.OrdinalIgnoreCase) ||
             directoryPath.StartsWith(importFolder + PathSeperator, StringComparison.OrdinalIgnoreCase)))
        {
            return true;
        }

        return null;
    }

    /// <summary>
    /// GetJobFolderUncList maps the path to job ids using the cached job folder data; each job id
    /// goes through a job access check before true is returned, so one denied job is enough to stop
    /// access.
    /// </summary>
    private async Task<bool?> CheckJobFolder(string directoryPath)
    {
        var jobfoldersdata = await _jobFoldersData;

        var jobFolders = _documentServiceLogic.GetJobFolderUncList(jobfoldersdata, directoryPath);
        if (jobFolders.Any())
        {
            foreach (var jobFolder in jobFolders)
            {
                //Won't return anything, just throw the job access checker.
                await ResolveAsync(new JobAccessCheckRequest
                {
                    Id = jobFolder
                }, "GET");
            }

            return true;
        }

        return null;
    }

    private readonly AsyncLazy<List<GetJobFolderUncListResultDTO>> _jobFoldersData;


    /// <summary>
    /// Mail draft attachments live directly in the download folder of the temporary provider and
    /// are named with the draft id before the first underscore: "315_invoice.pdf" gives draft 315.
    /// </summary>
    private async Task<bool?> CheckMailDraftAttachments(string? fileName, string directoryPath)
    {
        if (fileName != null &&
            IsTempStorageProvider(_storageProviderId) &&
            IsStorageProviderTempFolder(directoryPath) &&
            int.TryParse(fileName.Split('_').FirstOrDefault(), out int mailDraftId))
        {
            var calendarDraft = await ResolveAsync(new MailDraftRequest()
            {
                Id = mailDraftId
            }, "GET");
            return calendarDraft != null;
        }

        // The download folder itself cannot be listed; unlike the other root-folder branches this
        // one uses IsNullOrEmpty, so a whitespace-only file name takes neither branch.
        if (string.IsNullOrEmpty(fileName) &&
            IsTempStorageProvider(_storageProviderId) &&
            IsStorageProviderTempFolder(directoryPath))
        {
            return false;
        }

        return null;
    }

    /// <summary>
    /// Matches only the download folder itself, not its subfolders.
    /// </summary>
    private bool IsStorageProviderTempFolder(string directoryPath)
    {
        return directoryPath.Equals(DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.fileDownloadPath)), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Grants access to a folder whose document row is an on-site pipeline when that pipeline
    /// resolves; any other folder returns null.
    /// </summary>
    private async Task<bool?> CheckPipelineFolder(string directoryPath)
    {
        if ((await _documents).TryGetValue(directoryPath, out var document))
        {
            if (document.ReferenceType == (int)DocumentReferenceType.OnSitePipeline)
            {
                var pipelineRequest = new PipelineRequest();
                ((PipelineSingleGetParameters)pipelineRequest).Id = document.ReferenceId.Value;
                var onSitePipeline = await ResolveAsync(pipelineRequest, "GET");
                return onSitePipeline != null;
            }
        }

        return null;
    }

    /// <summary>
    /// Receipt archive images are named by the archive entry id; int.Parse throws on a non-numeric
    /// stem, and true is returned once the archive request resolves without throwing.
    /// </summary>
    private async Task<bool?> CheckReceiptArchive(string? fileName, string directoryPath)
    {
        if (fileName != null && _storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_ReceiptArchiveImages)
                             && directoryPath.Equals(DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.sReceiptArchiveImagePath)), StringComparison.OrdinalIgnoreCase))
        {
            var fileIdOut = int.Parse(DocumentsService.GetFileNameWithoutExtension(fileName));
            _ = await ResolveAsync(new ExpenseEntryFileArchiveRequest()
            {
                Id = fileIdOut
            }, "GET");
            return true;
        }

        if (string.IsNullOrWhiteSpace(fileName) && _storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_ReceiptArchiveImages)
                                                && directoryPath.Equals(DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.sReceiptArchiveImagePath)), StringComparison.OrdinalIgnoreCase))
        {
            //Is the receipt archive root folder
            return false;
        }

        return null;
    }

    /// <summary>
    /// Only applies when a report attachments provider id is configured and matches; inside the
    /// reporting folder or below it, reading is allowed and creating needs account type 1 or access
    /// to the "Report Attachments" page.
    /// </summary>
    private async Task<bool?> CheckReportAttachments(FileAction action, string directoryPath)
    {
        var reportAttachmentsStorageProviderId = GetSystemVariable<int?>(SystemVariableEnum.storageProviderId_ReportAttachments);
        if (reportAttachmentsStorageProviderId.HasValue && reportAttachmentsStorageProviderId.Value == _storageProviderId)
        {
            var path = GetSystemVariable<string>(SystemVariableEnum.reportingFilePath);
            if (directoryPath.Equals(DocumentStaticMethods.PathCombine(path), StringComparison.OrdinalIgnoreCase) ||
                directoryPath.StartsWithIgnoreCase(DocumentStaticMethods.PathCombine(path) + PathSeperator))
            {
                if (action == FileAction.Create)
                {
                    var isDevUser = _session.UserAccountType == 1;
                    if (!isDevUser)
                    {
                        isDevUser = await _accessToPageAuthorizer.HasAccessToPage("Report Attachments");
                    }

                    return isDevUser;
                }

                // Any action other than Create or Read, such as Delete, is refused in the
                // reporting folder.
                return action == FileAction.Read;
            }
        }

        return null;
    }

    /// <summary>
    /// Same pattern as CheckJobFolder for resource folders: every resource id mapped from the path
    /// must pass its access check before true is returned.
    /// </summary>
    private async Task<bool?> CheckResourceFolder(string directoryPath)
    {
        var resourceFolders = await _resourceFoldersData;

        var resourceFolderUncList = _documentServiceLogic.GetResourceFolderUncList(resourceFolders, directoryPath);
        if (resourceFolderUncList.Any())
        {
            foreach (var resourceFolder in resourceFolderUncList)
            {
                await ResolveAsync(new ResourceAccessCheckRequest
                {
                    ResourceId = resourceFolder
                }, "GET");
            }

            return true;
        }

        return null;
    }

    private readonly AsyncLazy<List<ResourceFolderDataVisualization>> _resourceFoldersData;

    /// <summary>
    /// Rich text folder access is granted outright when the request is marked as coming from
    /// DocumentService.
    /// </summary>
    private bool? CheckRichDocument(string directoryPath)
    {
        if (IsCalledBy("DocumentService") &&
            IsRichTextStorageProviderSubFolder(directoryPath))
        {
            return true;
        }

        return null;
    }

    /// <summary>
    /// Despite its name this is an exact, case-insensitive match on the configured rich text
    /// folder; subfolders below it do not match.
    /// </summary>
    private bool IsRichTextStorageProviderSubFolder(string directoryPath)
    {
        return string.Equals(directoryPath, DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.RichtextFilepath)), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Agent and report sessions are allowed everything, and since this check runs first no other
    /// rule applies to them.
    /// </summary>
    private Task<bool?> CheckRoles()
    {
        if (_session.IsAgent() || _session.IsReport())
        {
            return Task.FromResult<bool?>(true);
        }

        return Task.FromResult<bool?>(null);
    }

    /// <summary>
    /// Outgoing e-mail files are named by stored file id; the whole check is skipped when no
    /// outgoing e-mail file path is configured.
    /// </summary>
    private async Task<bool?> CheckStoredFile(string? fileName, string directoryPath)
    {
        if (!string.IsNullOrWhiteSpace(GetSystemVariable<string>(SystemVariableEnum.OutgoingEmailFilePath)))
        {
            if (fileName != null && _storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_OutgoingEmailFile) &&
                directoryPath.Equals(DocumentStaticMethods.PathCombine(GetSystemVariable<string>(SystemVariableEnum.OutgoingEmailFilePath)), StringComparison.OrdinalIgnoreCase))
            {
                var fileIdOut = int.Parse(DocumentsService.GetFileNameWithoutExtension(fileName));
                var storedFile = await ResolveAsync(new StoredFileByIdRequest
                {
                    Id = fileIdOut
                }, "GET");
                return storedFile != null;
            }

            if (string.IsNullOrWhiteSpace(fileName) && _storageProviderId == GetSystemVariable<int?>(SystemVariableEnum.fpID_OutgoingEmailFile) &&
                directoryPath.Equals(DocumentStaticMethods.PathCombine(
                                         GetSystemVariable<string>(SystemVariableEnum.OutgoingEmailFilePath)),
                                     StringComparison.OrdinalIgnoreCase))
            {
                //Is the outgoing e-mail file root folder
                return false;
            }
        }

        return null;
    }

    /// <summary>
    /// Voucher files apply only to non-portal sessions with a file name; the path is matched
    /// against each voucher company's archive folder, its Journals subfolder and its SKAT VAT
    /// receipt subfolder, and a company that decides nothing leaves the loop going to the next one.
    /// </summary>
    private async Task<bool?> CheckVouchers(
        string directoryPath,
        string? fileName,
        FileAction action
    )
    {
        if (!_session.PortalUser && fileName != null)
        {
            var voucherCompanies = await _documentServiceLogic.getVoucherCompanies(_storageProviderId, directoryPath ?? "");

            foreach (var voucherCompany in voucherCompanies)
            {
                // The voucher number is the URL-decoded file name without extension, so
                // "INV%2012.pdf" gives "INV 12".
                var voucherNumber = HttpUtility.UrlDecode(DocumentsService.GetFileNameWithoutExtension(fileName));

                if (directoryPath.Equals(DocumentStaticMethods.PathCombine(voucherCompany.VoucherFileArchivePath), StringComparison.OrdinalIgnoreCase))
                {
                    // Both configured voucher prefixes and the voucher sequence are validated
                    // before any expense entry lookup; these resolve calls return nothing used
                    // here.
                    var expenseEntryPrefix = GetSystemVariable<string>(SystemVariableEnum.sExpenseEntryPrefix);
                    await ResolveAsync(new CheckVoucherNumberPrefixRequest { Prefix = expenseEntryPrefix }, "GET");

                    var expenseEntryImportPrefix = GetSystemVariable<string>(SystemVariableEnum.sExpenseEntryImportPrefix);
                    await ResolveAsync(new CheckVoucherNumberPrefixRequest { Prefix = expenseEntryImportPrefix }, "GET");

                    await ValidateVoucherSequence();

                    // For expense entry vouchers, an entry already linked to a creditor invoice
                    // whose voucher resolves may be read but not recreated; otherwise a Create is
                    // allowed only while the expense entry is not approved.
                    if (await DocumentsService.IsExpenseEntry(_db, voucherNumber, expenseEntryPrefix))
                    {
                        var expenseEntryId = await DocumentsService.GetExpenseEntryIdFromFileName(_db, voucherNumber, expenseEntryPrefix);
                        var invoice = await _db.SingleAsync<CreditorInvoice>(x =>
                            x.ReferenceExpenseEntryId == expenseEntryId);

                        if (invoice != null)
                        {
                            var voucher = await ResolveAsync(new CreditorVoucherByIdRequest
                            {
                                Id = invoice.Id
                            }, "GET");
                            if (voucher != null)
                            {
                                return action != FileAction.Create;
                            }
                        }

                        var expenseEntry = await ResolveAsync(new ExpenseEntryRequest()
                        {
                            Id = expenseEntryId
                        }, "GET");

                        if (expenseEntry != null)
                        {
                            return action != FileAction.Create || expenseEntry.ApprovalStatus != (int)WorkflowApprovalStatusEnum.Approved;
                        }
                    }

                    // With the import prefix the parsed id is an import id: a matching expense
                    // entry follows the approval rule above, an import without an entry grants
                    // access, and neither leads to the 66601 message exception.
                    if (await DocumentsService.IsExpenseEntry(_db, voucherNumber, expenseEntryImportPrefix))
                    {
                        var expenseEntryId = await DocumentsService.GetExpenseEntryIdFromFileName(_db, voucherNumber, expenseEntryImportPrefix);

                        // For imported entries, the id parsed from the name is the import id. The
                        // GET below checks access on the expense entry found for that import.
                        var expenseEntry = await _db.SingleAsync<ExpenseEntry>(x =>
                            x.ImportId == expenseEntryId);

                        if (expenseEntry != null)
                        {
                            await ResolveAsync(new ExpenseEntryRequest()
                            {
                                Id = expenseEntry.Id
                            }, "GET");

                            return action != FileAction.Create || expenseEntry.ApprovalStatus != (int)WorkflowApprovalStatusEnum.Approved;
                        }

                        var expenseEntryImport = await ResolveAsync(new ExpenseEntryImportDetailRequest()
                        {
                            Id = expenseEntryId
                        }, "GET");

                        if (expenseEntryImport != null)
                        {
                            // if true then it has access. skip expense checking.
                            // if it returns error message 66601 is doesnt have access and skips this step
                            return true;
                        }

                        throw MessageException(MessageEnum.PathExpenseEntryNotFound66601);
                    }
                    // Other files in the archive folder are matched by their stored voucher file
                    // name, the raw file name rather than the decoded voucher number, within the
                    // company.
                    var invoices = _db
                        .From<CreditorInvoice>();
                    invoices.Where(vi =>
                        vi.VoucherFileName == fileName && vi.CompanyId == voucherCompany.Id);
                    invoices.Select(vi => vi.VoucherNumber);

                    var invoiceVoucherNumber = await _db.SingleAsync<string>(invoices);
                    if (!invoiceVoucherNumber.IsNullOrEmpty())
                    {
                        var vind = await ResolveAsync(new CreditorVoucherRequest
                        {
                            CompanyId = voucherCompany.Id,
                            VoucherNumber = invoiceVoucherNumber
                        }, "GET");

                        if (vind != null)
                        {
                            // !IsInProcessRequest represents a user whos trying to access document from the path.

                            if (action == FileAction.Read)
                            {
                                return true;
                            }

                            if (action == FileAction.Delete)
                            {
                                if (vind.VoucherStatusId != (int)CreditorVouchersStatusCode.InProgress)
                                {
                                    throw MessageException(MessageEnum.VoucherStorageProvider66885);
                                }

                                return true;
                            }

                            // For other actions, a voucher with no file yet or one still
                            // InProgress accepts the file; a later status only does so for
                            // in-process requests, and anything else throws the 66886 message.
                            if (string.IsNullOrEmpty(vind.VoucherFileName))
                            {
                                return true;
                            }

                            if (!string.IsNullOrEmpty(vind.VoucherFileName) &&
                                vind.VoucherStatusId == (int)CreditorVouchersStatusCode.InProgress)
                            {
                                return true;
                            }

                            if (!string.IsNullOrEmpty(vind.VoucherFileName) &&
                                vind.VoucherStatusId > (int)CreditorVouchersStatusCode.InProgress &&
                                _request.IsInProcessRequest())
                            {
                                return true;
                            }

                            throw MessageException(MessageEnum.VoucherStorageProvider66886);
                        }
                    }
                }
                else if (directoryPath.Equals(DocumentStaticMethods.PathCombine(voucherCompany.VoucherFileArchivePath, "Journals"), StringComparison.OrdinalIgnoreCase))
                {
                    // In the Journals folder the file stem is the journal entry id; a non-numeric
                    // stem or an entry that does not resolve moves on to the next company.
                    if (!int.TryParse(voucherNumber, out int financeJournalEntryId))
                    {
                        continue;
                    }

                    var financeJournalEntry = await ResolveAsync(new FinanceJournalEntryRequest()
                    {
                        Id = financeJournalEntryId
                    }, "GET");
                    if (financeJournalEntry == null)
                    {
                        continue;
                    }

                    var finjournal = await ResolveAsync(new FinanceJournalByJournalNumberRequest()
                    {
                        JournalNumber = financeJournalEntry.JournalNumber,
                        CompanyId = financeJournalEntry.CompanyId
                    }, "GET");

                    // Files may be created freely for an unbooked entry in an open journal;
                    // otherwise a Create is refused once the entry already has a voucher file, and
                    // every remaining case is allowed.
                    if (action == FileAction.Create)
                    {
                        if (!financeJournalEntry.Booked && finjournal.ApprovalStatus == (int)WorkflowApprovalStatusEnum.Open)
                        {
                            //Journal entries that are not booked and still open may always get files.
                        }
                        else if (!string.IsNullOrEmpty(financeJournalEntry.VoucherFileName) && action == FileAction.Create)
                        {
                            return false;
                        }
                    }

                    return true;
                }
                else if (directoryPath.Equals(DocumentStaticMethods.PathCombine(voucherCompany.VoucherFileArchivePath, SkatVatReturnReceiptFolder),
                                              StringComparison.OrdinalIgnoreCase))
                {
                    // The existence check is wrapped in RunInProcessAsync and yields whether a VAT
                    // return receipt with this file name exists for the company.
                    var skatVatReturnReceipt = await RunInProcessAsync(async () =>
                    {
                        return await ResolveAsync(new SkatGetVatReturnExistsByCompanyIdAndFileNameRequest
                        {
                            CompanyId = voucherCompany.Id,
                            ReceiptFileName = fileName
                        }, "GET");
                    }
                    );

                    // A new receipt may only be created when none exists yet and an existing one
                    // only read, both after finance access for the company is checked with errors
                    // raised; every other combination is refused.
                    if (!skatVatReturnReceipt && action == FileAction.Create)
                    {
                        await CheckAccessToFinance(voucherCompany.Id);
                        return true;
                    }

                    if (skatVatReturnReceipt && action == FileAction.Read)
                    {
                        await CheckAccessToFinance(voucherCompany.Id);
                        return true;
                    }

                    return false;
                }
            }
        }

        // Null means no voucher folder rule matched, so later checks decide.
        return null;
    }

    /// <summary>
    /// Passes the optional prefix, suffix, company and system variable through to the voucher
    /// sequence validator; CheckVouchers calls it with all of them null.
    /// </summary>
    private async Task ValidateVoucherSequence(
        string? prefix = null,
        string? suffix = null,
        int? companyId = null,
        SystemVariableEnum? sysvarId = null)
    {
        await _voucherSequenceValidator.ValidateVoucherSequence(
            prefix, suffix, companyId, sysvarId);
    }

    /// <summary>
    /// With RaiseError left true, the settings checker is asked to raise an error on failure rather
    /// than only report it, which is how CheckVouchers uses it.
    /// </summary>
    private async Task<bool> CheckAccessToFinance(int? companyId, bool RaiseError = true)
    {
        return await _settingsAccessChecker.CheckAccessToFinance(companyId, RaiseError);
    }

    /// <summary>
    /// Every system variable lookup in this class goes through here, so provider ids and folder
    /// paths are read per check rather than stored in this instance.
    /// </summary>
    protected TResult GetSystemVariable<TResult>(SystemVariableEnum name)
    {
        return _configurationFromDb.GetSystemVariable<TResult>(name);
    }

    /// <summary>
    /// Returns the exception built by the message provider without throwing it; callers write throw
    /// MessageException(...) themselves.
    /// </summary>
    protected WorkBookMessageException MessageException(MessageEnum id, params string[] parms)
    {
        return _messageProvider.MessageException(id, parms);
    }

    /// <summary>
    /// The cache key is the JSON of the request as IReturn&lt;T&gt;, so two requests with equal
    /// field values share one reply; a null reply is cached as well, while an exception from the
    /// resolver leaves nothing cached and propagates.
    /// </summary>
    protected async Task<T> ResolveAsync<T>(IReturn<T> request, string verb, string? cancelToken = null)
    {
        var cacheKey = JsonSerializer.SerializeToString<IReturn<T>>(request);
        if (_resolveCache.TryGetValue(cacheKey, out var cached))
        {
            return (T)cached;
        }

        var result = await _workbookResolver.ResolveAsync(request, verb, cancelToken).ConfigureAwait(false);
        _resolveCache[cacheKey] = result;
        return result;
    }

    /// <summary>
    /// Runs the delegate through the in-process executor, so requests inside it are executed
    /// in-process; CheckVouchers uses this for the VAT receipt lookup.
    /// </summary>
    protected async Task<T> RunInProcessAsync<T>(Func<Task<T>> action)
    {
        return await _runInProcessExecutor.RunInProcessAsync(action);
    }

    /// <summary>
    /// Reads the "InternalCaller" item from the current request and tests it against the given
    /// names; a missing item or a non-string value gives false, and names compare with the default
    /// case-sensitive string equality.
    /// </summary>
    protected bool IsCalledBy(params string[] callers)
    {
        if (_request.Items.TryGetValue("InternalCaller", out var caller) && caller is string callerName)
        {
            return callers.Contains(callerName);
        }

        return false;
    }
}
