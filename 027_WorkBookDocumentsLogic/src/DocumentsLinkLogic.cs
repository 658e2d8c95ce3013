/*
 * Creates shareable links to stored documents or directories and serves downloads through them.
 * Creating a link validates the request and cleans the path. It then loads the document and checks
 * that the caller can reach it with a HEAD request through the resolver. Finally it stores a link
 * record whose expiry, login requirement and download cap come from request values bounded by
 * system variables. A download reloads the link, checks its time window, login rule and download
 * count, and re-checks access only for login-required links. It then streams either one file or a
 * zip of a directory, writing an audit record even when fetching fails.
 */
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;
using WorkBook.Documents.DataAccess;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Authentication.Providers; (namespace held by no part)
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Static;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Documents.Logic
{
    public class DocumentsLinkLogic : IDocumentsLinkLogic
    {
        private readonly IDocumentsLinkDbContext _dbContext;
        private readonly IMessageProvider _messageProvider;
        private readonly PelreTiaResolver _workBookResolver;
        private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
        private readonly IUserSessionProviderAsync _userSessionProvider;

        public DocumentsLinkLogic(IDocumentsLinkDbContext dbContext, IMessageProvider messageProvider, PelreTiaResolver workBookResolver, IConfigurationFromDbGetter configurationFromDbGetter, IUserSessionProviderAsync userSessionProvider)
        {
            _dbContext = dbContext;
            _messageProvider = messageProvider;
            _workBookResolver = workBookResolver;
            _configurationFromDbGetter = configurationFromDbGetter;
            _userSessionProvider = userSessionProvider;
        }

        public async Task<DocumentLink> CreateDocumentsLink(CreateDocumentsLinkRequest request, string ipAddress, string userAgent)
        {
            // Validation comes first, so a bad id, path or description fails with an argument
            // exception before any database or resolver call.
            ValidateCreateDocumentsLinkRequestParameters(request);

            // Control characters become underscores and outer slashes are trimmed, so "/a/b.txt\n"
            // becomes "a/b.txt_" before the lookup.
            string fullRelativePath = DocumentStaticMethods.PathCombine(CleanPath(request.FullRelativePath));

            // The storage id from request.Id plus the cleaned path identify the document, and a
            // miss becomes a StorageItemNotFound message exception.
            Document document = await _dbContext.GetDocument(request.Id, fullRelativePath) 
                                ?? throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.StorageItemNotFound), MessageEnum.StorageItemNotFound);

            // Any exception thrown by the access check aborts creation before a link record
            // exists.
            await CheckDocumentAccess(document);

            // This generated id is what DownloadDocumentsLink later receives as request.Id.
            Guid documentLinkId = RandomHelper.CryptographicGuid();
            // A missing start time makes the link active at once, in UTC, matching the UtcNow
            // comparisons in CheckLinkValidity.
            DateTime validFrom =  request.ValidFrom ?? DateTime.UtcNow;
            DateTime validTo = GetEndDate(validFrom, request.ValidTo);
            bool loginRequired = GetLoginRequired(request.LoginRequired);
            int maxDownloads = GetMaxDownloads(request.MaxDownloads);
            WorkBookUserSession workBookUserSession = await _userSessionProvider.GetUserSessionAsync();
            return await _dbContext.CreateLinkRecord(documentLinkId, document.Id, request.Description, validFrom, validTo, loginRequired, maxDownloads, ipAddress, userAgent, workBookUserSession.UserId);
        }

        public async Task<object> DownloadDocumentsLink(DownloadDocumentsLinkRequest request, bool isAuthenticated, string ipAddress, AuthFeature? plugin, IRequest? serviceRequest, IResponse? serviceResponse)
        {
            // An unknown link id is reported as HTTP 404 rather than as a message exception.
            DocumentLink documentLink = await _dbContext.GetDocumentLink(request.Id) 
                                 ?? throw HttpError.NotFound($"An document link with the id {request.Id} was not found");

            // The time window is checked before the login rule, so an expired link fails the same
            // way for anonymous and signed-in callers.
            CheckLinkValidity(documentLink.ValidFrom, documentLink.ValidTo);

            // For a login-only link and an anonymous caller, HTML clients are redirected to the
            // configured login page when one exists. Every such caller still gets a 403. This
            // branch dereferences serviceRequest, so it must not be null here.
            if (documentLink.LoginRequired && isAuthenticated == false)
            {
                if (AuthenticateService.HtmlRedirect != null 
                    && serviceRequest!.AcceptTypes.Any(x => x.MatchesContentType(MimeTypes.Html)))
                {
                    plugin?.DoHtmlRedirect(AuthenticateService.HtmlRedirect, serviceRequest, serviceResponse, includeRedirectParam:true);
                }
                throw HttpError.Forbidden("This document link requires authentication");
            }

            // The cap is checked against the stored count for this link before the document is
            // loaded.
            await CheckDownloadCount(documentLink.MaxDownloads,request.Id);

            Document document = await _dbContext.GetDocumentById(documentLink.DocumentId) 
                                ?? throw HttpError.NotFound("Document not found");

            // Anonymous links skip the access check, while login-required links pass the link id
            // so the file HEAD request carries it.
            if (documentLink.LoginRequired)
            {
                await CheckDocumentAccess(document, documentLink.Id);
            }
            // The user agent is read from serviceRequest, so downloads assume a non-null request.
            return await DownloadDocuments(document, documentLink.Id, ipAddress, serviceRequest!.UserAgent);
        }
        
        /// <summary>
        /// The path is rejected only when null or empty, while a whitespace-only description is
        /// also rejected.
        /// </summary>
        private void ValidateCreateDocumentsLinkRequestParameters(CreateDocumentsLinkRequest request)
        {
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), "Id must be larger than 0");
            }

            if (string.IsNullOrEmpty(request.FullRelativePath))
            {
                throw new ArgumentNullException(nameof(request.FullRelativePath));
            }

            if (string.IsNullOrWhiteSpace(request.Description))
            {
                throw new ArgumentNullException(nameof(request.Description));
            }
        }

        /// <summary>
        /// Directories keep their full path and name stays null, so they get a directory HEAD.
        /// Files are split, so "docs/a/b.pdf" becomes directory "docs/a" and name "b.pdf". A file
        /// path ending in a separator yields an empty name and also takes the directory branch.
        /// </summary>
        private async Task CheckDocumentAccess(Document document, Guid? linkId = null)
        {
            string directoryPath = document.FullRelativePath;
            string? name = null;
            if (document.MimeType != "application/directory")
            {
                name = Path.GetFileName(directoryPath);
                directoryPath = Path.GetDirectoryName(directoryPath)!;
            }

            if (string.IsNullOrEmpty(name))
            {
                DocumentsHeadRequest documentsHeadRequest = new DocumentsHeadRequest()
                {
                    Id = document.StorageProviderId,
                    DirectoryPath = directoryPath
                };
                // The HEAD result is discarded; only an exception from the resolver affects the
                // caller.
                await _workBookResolver.ResolveAsync<HttpResult>(documentsHeadRequest, "HEAD");
            }
            else
            {
                DocumentsFileRequest documentFileRequest = new DocumentsFileRequest()
                {
                    Id = document.StorageProviderId,
                    DirectoryPath = directoryPath,
                    FileName = name,
                    LinkId = linkId
                };
                await _workBookResolver.ResolveAsync<HttpResult>(documentFileRequest, "HEAD");
            }
        }

        /// <summary>
        /// Given default 7 and max 30, no requested end gives start plus 7 days and a requested 60
        /// days is cut to 30. A max of zero or less disables the cap, and an end before the start
        /// is passed through.
        /// </summary>
        private DateTime GetEndDate(DateTime fromDate, DateTime? suggestedEndDate)
        {
            int defaultSystemVariable = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.DocumentLinkDefaultDaysToLive);
            int maxSystemVariable = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.DocumentLinkMaxDaysToLive);
            DateTime validToDate = suggestedEndDate ?? fromDate.AddDays(defaultSystemVariable);
            if (maxSystemVariable > 0)
            {
                if ((validToDate - fromDate).TotalDays > maxSystemVariable)
                {
                    validToDate = fromDate.AddDays(maxSystemVariable);
                }
            }

            return validToDate;
        }

        /// <summary>
        /// AlwaysRequireLogin overrides the caller; otherwise the caller's choice wins, and the
        /// default applies only when none was given.
        /// </summary>
        private bool GetLoginRequired(bool? suggestedByUser)
        {
            bool loginRequired = _configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.DocumentLinkDefaultRequireLogin);
            bool requireLogin = _configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.DocumentLinkAlwaysRequireLogin);
            if (requireLogin)
            {
                loginRequired = true;
            }
            else if (suggestedByUser.HasValue)
            {
                loginRequired = suggestedByUser.Value;
            }

            return loginRequired;
        }

        /// <summary>
        /// Given default 5 and cap 10, a request for 50 gives 10 and no request gives 5. A cap of
        /// zero or less leaves the value as requested.
        /// </summary>
        private int GetMaxDownloads(int? suggestedByUser)
        {
            int maxDownloadsDefault = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.DocumentLinkMaxDownload);
            int maxDownloadsMax = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.DocumentLinkMaxDownloadMax);

            int maxDownloads= suggestedByUser ?? maxDownloadsDefault;

            if (maxDownloadsMax > 0)
            {
                maxDownloads = Math.Min(maxDownloads, maxDownloadsMax);
            }

            return maxDownloads;
        }
        
        /// <summary>
        /// Both bounds are inclusive: a download at exactly validFrom or validTo passes.
        /// </summary>
        private void CheckLinkValidity(DateTime validFrom, DateTime validTo)
        {
            if (DateTime.UtcNow < validFrom)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.DocumentLinkIsActiveInFuture), MessageEnum.DocumentLinkIsActiveInFuture);
            }

            if (DateTime.UtcNow > validTo)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.DocumentLinkHasExpired), MessageEnum.DocumentLinkHasExpired);
            }
        }

        /// <summary>
        /// For a directory, its documents visible to the session's portal user are listed, and a
        /// PUT zip request returns a token that a GET then exchanges for the download. Files are
        /// fetched with a single GET carrying the link id.
        /// </summary>
        private async Task<object> DownloadDocuments(Document document, Guid documentLinkId, string ipAddress, string userAgent)
        {
            try
            {
                var workBookUserSession = await _userSessionProvider.GetUserSessionAsync();
                if (document.MimeType == "application/directory")
                {
                    List<Document> documents = await _dbContext.GetDocuments(document.StorageProviderId, document.FullRelativePath, workBookUserSession.PortalUser);

                    DocumentsZipRequest documentsZipRequest = new DocumentsZipRequest()
                    {
                        LinkId = documentLinkId,
                        Files = documents.Select(x => new DocumentsZipRequest.FileInfo()
                        {
                            Id = x.StorageProviderId,
                            FilePath = x.FullRelativePath
                        }).ToList()
                    };
                    string token = await _workBookResolver.ResolveAsync<string>(documentsZipRequest, "PUT");

                    var downloadZipRequest = new DocumentsDownloadZipRequest()
                    {
                        Token = token
                    };
                    var httpResult = await _workBookResolver.ResolveAsync<object>(downloadZipRequest, "GET");

                    return httpResult;
                }

                DocumentsFileRequest documentFileRequest = new DocumentsFileRequest()
                {
                    Id = document.StorageProviderId,
                    DirectoryPath = Path.GetDirectoryName(document.FullRelativePath)!,
                    FileName = document.Name,
                    LinkId = documentLinkId
                };
                HttpResult httpResult1 = await _workBookResolver.ResolveAsync<HttpResult>(documentFileRequest, "GET");
                return httpResult1;
            }
            finally
            {
                // Running in finally records every attempt that reaches this method, including
                // failed fetches, with the current session's user id.
                var workBookUserSession = await _userSessionProvider.GetUserSessionAsync();
                await _dbContext.AddAuditRecord(documentLinkId, 2, ipAddress, userAgent, workBookUserSession.UserId);
            }
        }

        /// <summary>
        /// A download is refused once the stored count reaches the cap. With max 3 and count 3 it
        /// fails, and a max of 0 refuses every download.
        /// </summary>
        private async Task CheckDownloadCount(int maxDownloads, Guid id)
        {
            long downloadCount = await _dbContext.GetDownloadCount(id);
            if (maxDownloads <= downloadCount)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.DocumentLinkMaxDownloadExceeded), MessageEnum.DocumentLinkMaxDownloadExceeded);
            }
        }

        private string CleanPath(string path)
        {
            if (path == null)
            {
                return string.Empty;
            }
            return path.Replace('\r', '_').Replace('\n', '_').Replace('\t', '_').Trim('\\', '/');
        }
    }
}
