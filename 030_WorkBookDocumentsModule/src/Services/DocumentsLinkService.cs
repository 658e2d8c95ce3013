/*
 * Exposes creation and download of document links over HTTP. All work goes to a DocumentsLinkLogic
 * built in the constructor from the base service's database connector, message provider, workbook
 * resolver, configuration and session provider.
 */
using System;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Mime;
using System.Threading.Tasks;
using WorkBook.Documents.DataAccess;
using WorkBook.Documents.Logic;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using ServiceStack;

namespace WorkBook.Documents.Module.Services;

public class DocumentsLinkService : RestEngine.WorkBookService
{
    private readonly IDocumentsLinkLogic _documentsLinkLogic;

    public DocumentsLinkService()
    {
        IDocumentsLinkDbContext documentsLinkDbContext = new DocumentsLinkDbContext(_dbConnector);
        // The cast to IUserSessionProviderAsync throws InvalidCastException at construction if the
        // base session provider does not implement that interface.
        _documentsLinkLogic = new DocumentsLinkLogic(documentsLinkDbContext,
            _messageProvider,
            _workbookResolver,
            _configurationFromDb,
            (IUserSessionProviderAsync)_userSessionProvider);
    }

    [Authenticate]
    [RequiredRole("Employee")]
    public async Task<DocumentLink> Post(CreateDocumentsLinkRequest request)
    {
        return await _documentsLinkLogic.CreateDocumentsLink(request,
            GetIPAddress().ToString(),
            Request.UserAgent);
    }

    /// <summary>
    /// Unlike Post, this has no Authenticate attribute, so anonymous callers reach it. The
    /// authentication state, client IP, auth plugin and the raw request and response are passed on
    /// for the logic to act on.
    /// </summary>
    public async Task<object> Get(DownloadDocumentsLinkRequest request)
    {   
        return await _documentsLinkLogic.DownloadDocumentsLink(request,
            IsAuthenticated,
            GetIPAddress().ToString(),
            GetPlugin<AuthFeature>(),
            base.Request,  base.Response);
    }
}
