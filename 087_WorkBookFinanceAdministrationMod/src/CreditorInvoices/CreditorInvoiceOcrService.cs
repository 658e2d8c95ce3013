/*
 * Exposes endpoints that create creditor invoices from voucher files by OCR. A user request lists
 * the files in a folder of the company's voucher archive and starts a chain of background jobs.
 * Each job runs the OCR logic on one file and, whether it returns or throws, enqueues a job for
 * the next file until the queue is empty. Agent-role endpoints run OCR on a single named file as
 * the AI agent user and pass failure reports on to the logic. CreditorInvoiceOcrStubService
 * answers its user and agent endpoints with a service-unavailable message.
 */
using System.Collections.Immutable;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.AI.Interfaces.OCR;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.FinanceAdministration.Logic.External.ConversationService;
using WorkBook.FinanceAdministration.Logic.Shared;
// FinanceRepositoriesContainer stands under FennoRel.FinanceAdministration.Logic.Shared.
using FennoRel.FinanceAdministration.Logic.Shared;
using WorkBook.FinanceAdministration.Module.Requests;
using WorkBook.FinanceAdministration.Module.Responses;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.Background;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

[Authenticate]
public class CreditorInvoiceOcrService : WorkBookService
{
    private readonly ICreditorInvoiceOcrLogic _creditorInvoiceOcrLogic;
    private readonly ICompanyQuerier _companyQuerier;

    /// <summary>
    /// User id recorded for invoices created through the agent endpoint, converted from the AiAgent
    /// member of the enum.
    /// </summary>
    private static readonly int AGENT_ID = Convert.ToInt32(WorkBookUserIdEnum.AiAgent);

    /// <summary>
    /// Builds the OCR logic and its collaborators from the base service's resolver, connector,
    /// executor and configuration fields; only the OCR client and the logger are injected.
    /// </summary>
    public CreditorInvoiceOcrService(
        IOcrClient ocrClient,
        ILogger<CreditorInvoiceOcrLogic> logger
    )
    {
        var financeExternalService = new FinanceDocumentsService(_runInProcessExecutor, _workbookResolver, _configurationFromDb);
        _companyQuerier = new CompanyQuerier(_dbConnector);
        IFinanceRepositoriesContainer financeRepositoriesContainer = new FinanceRepositoriesContainer(_dbConnector, _workbookResolver);
        IFinanceConversationService conversationService = new FinanceConversationService(_workbookResolver, _configurationFromDb, _dbConnector, _runInProcessExecutor, new UserRepository(_dbConnector), financeExternalService);
        _creditorInvoiceOcrLogic = new CreditorInvoiceOcrLogic(ocrClient, _workbookResolver, _connectionReuser, _dbConnector, financeRepositoriesContainer, _runInProcessExecutor, _messageProvider, conversationService, _databaseEnvironment, logger);
    }
    
    [RequiredRole("2")]
    public async Task<CreateCreditorInvoiceOcrResponse> Post(CreateCreditorInvoiceOcrRequest request)
    {
        var session = await _userSessionProvider.GetUserSessionAsync();
        var company = await _companyQuerier.GetCompany(request.CompanyId);
        var storageProviderId = company.VoucherFileArchivePathStorageProviderId;
        
        if (!storageProviderId.HasValue || string.IsNullOrWhiteSpace(company.VoucherFileArchivePath))
        {
            throw _messageProvider.MessageException(MessageEnum.VoucherFileArchiveStorageProviderNotFound);
        }
        
        // The caller's folder is joined to the archive root and both are normalised. With root
        // /archive, ../other resolves to /other, giving the relative path ../other, which is
        // rejected; sub/inbox gives sub/inbox and passes. A rooted request path replaces the root
        // in Path.Combine, so it passes only if it lies under the archive.
        var directoryPath = Path.Combine(company.VoucherFileArchivePath, request.DirectoryPath);
        var relativeToArchive = Path.GetRelativePath(Path.GetFullPath(company.VoucherFileArchivePath), Path.GetFullPath(directoryPath));
        if (relativeToArchive == ".."
            || relativeToArchive.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal)
            || Path.IsPathRooted(relativeToArchive))
        {
            throw new InvalidOperationException("The provided directory path is invalid or attempts to access unauthorized locations.");
        }
        
        DocumentsRequest documentRequest = new()
        {
            Id = storageProviderId.Value,
            DirectoryPath = directoryPath,
            ReturnDirectoriesAsSingleLayer = false,
        };
        
        var directory = await ResolveAsync(documentRequest, HttpMethods.Get);

        // Single requires the listing to hold exactly one directory entry and throws otherwise,
        // and only the names of that entry's files are queued.
        var providerVoucherFiles = directory.Single().Files.Select(f => f.Name);
        var filesQueue = ImmutableQueue.CreateRange(providerVoucherFiles);
        if (filesQueue.IsEmpty)
        {
            throw new FileNotFoundException(_messageProvider.GetMessage(MessageEnum.NoVoucherFilesFound));
        }
        
        // The first file goes into FileName and the remainder travels in FilesQueue, so each
        // background job carries the rest of the work with it.
        filesQueue = filesQueue.Dequeue(out string firstFile);
        var backgroundRequest = new CreditorInvoiceOcrBackgroundRequest
        {
            FileName = firstFile,
            CompanyId = request.CompanyId,
            UserId = session.UserId,
            StorageProviderId = storageProviderId.Value,
            DirectoryPath = directoryPath,
            FilesQueue = filesQueue
        };

        await EnqueueOcrBackgroundRequest(backgroundRequest);
        
        // Enqueued only means the first job was queued; each file's outcome appears as that
        // background job's message.
        return new CreateCreditorInvoiceOcrResponse { Enqueued = true };
    }

    [RequiredRole("2")]
    public async Task<BackgroundWorkResponse> Post(CreditorInvoiceOcrBackgroundRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);

        // message stays null only when the OCR call throws, and in that case the exception still
        // leaves the method once the finally block has run.
        string message = null;
        try
        {
            var success = await _creditorInvoiceOcrLogic.CreateCreditorInvoiceByOcr(new OcrParameters
            {
                FileName = request.FileName,
                CompanyId = request.CompanyId,
                UserId = request.UserId,
                StorageProviderId = request.StorageProviderId,
                DirectoryPath = request.DirectoryPath
            });
            message = success
                ? _messageProvider.GetMessage(MessageEnum.OcrCreditorInvoiceSuccess, request.FileName)
                : _messageProvider.GetMessage(MessageEnum.OcrCreditorInvoiceFailed, request.FileName);
        }
        finally
        {
            // Placed in finally so that a failure on one file does not end the chain;
            // DequeueNextFile builds the job for the next file.
            if (!request.FilesQueue.IsEmpty)
            {
                await EnqueueOcrBackgroundRequest(request.DequeueNextFile());
            }
        }

        return new BackgroundWorkResponse()
        {
            Message = message
        };
    }

    [RequiredRole("Agent")]
    public async Task<CreateCreditorInvoiceOcrAgentResponse> Post(CreateCreditorInvoiceOcrAgentRequest request)
    {
        // The session is awaited, but the invoice is created under AGENT_ID rather than the
        // caller's user id.
        _ = await _userSessionProvider.GetUserSessionAsync();

        var success = await _creditorInvoiceOcrLogic.CreateCreditorInvoiceByOcr(new OcrParameters
        {
            FileName = request.FileName,
            CompanyId = request.CompanyId,
            UserId = AGENT_ID,
            StorageProviderId = request.StorageProviderId,
            DirectoryPath = request.DirectoryPath
        });

        return new CreateCreditorInvoiceOcrAgentResponse
        {
            Created = success
        };
    }

    [RequiredRole("Agent")]
    public async Task<NotifyFinanceResponsibleWithExceptionAgentResponse> Put(NotifyFinanceResponsibleWithExceptionAgentRequest request)
    {
        // Forwards the agent's failure details to the logic and reports its result as Notified.
        var success = await _creditorInvoiceOcrLogic.NotifyFinanceResponsibleWithException(new NotificationParameters()
        {
            CompanyId = request.CompanyId,
            FileName = request.FileName,
            VoucherNumber = request.VoucherNumber,
            ExceptionMessage = request.ExceptionMessage
        });

        return new NotifyFinanceResponsibleWithExceptionAgentResponse
        {
            Notified = success
        };
    }

    /// <summary>
    /// Wraps the request as a long-running background job naming
    /// CreditorInvoiceOcrBackgroundRequest and POST, the pair handled by the background Post above,
    /// with the request's properties flattened into a dictionary. The job Guid that comes back is
    /// discarded.
    /// </summary>
    private async Task EnqueueOcrBackgroundRequest(CreditorInvoiceOcrBackgroundRequest request)
    {
        var backgroundRequest = new CreateLongRunningBackgroundRequest
        {
            Request = nameof(CreditorInvoiceOcrBackgroundRequest),
            Verb = nameof(HttpMethods.Post),
            Parameters = request.ToObjectDictionary()
        };

        await ResolveAsync<Guid>(backgroundRequest, HttpMethods.Put);
    }
}

/// <summary>
/// Same request types and roles as the real service but excluded from metadata, and it has no
/// handler for the background request.
/// </summary>
[Authenticate]
[ExcludeMetadata]
public class CreditorInvoiceOcrStubService : WorkBookService
{
    [RequiredRole("2")]
    public Task<CreateCreditorInvoiceOcrResponse> Post(CreateCreditorInvoiceOcrRequest request) =>
        throw _messageProvider.MessageException(MessageEnum.ServiceUnavailable);
        
    [RequiredRole("Agent")]
    public Task<CreateCreditorInvoiceOcrAgentResponse> Post(CreateCreditorInvoiceOcrAgentRequest request) =>
        throw _messageProvider.MessageException(MessageEnum.ServiceUnavailable);

    [RequiredRole("Agent")]
    public Task<NotifyFinanceResponsibleWithExceptionAgentResponse> Put(NotifyFinanceResponsibleWithExceptionAgentRequest request) =>
        throw _messageProvider.MessageException(MessageEnum.ServiceUnavailable);
}
