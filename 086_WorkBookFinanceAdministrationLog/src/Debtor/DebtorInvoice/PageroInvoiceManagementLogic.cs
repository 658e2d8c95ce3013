/*
 * Sends debtor invoices to Pagero as UBL documents and keeps local status in step with Pagero's
 * answers. SendToPagero checks the company's registration numbers, splits the requested ids into
 * invalid-debtor, generation-error and sendable groups, and hands the sendable ones to
 * SendUBLToPagero. That method posts each document, logs the response, and records the invoices
 * Pagero created. FetchPageroErrors pulls error file parts with an agent's credentials, turns them
 * into stored error responses through GetErrorResponses, and messages each company's finance
 * responsible. CancelInvoices asks Pagero to cancel the cancellable parts of erroneous invoices,
 * and IncludesPageroInvoice returns false when the integration is disabled.
 */
using System.Text;
using System.Text.Json;
using ServiceStack;
using WorkBook.FinanceAdministration.DataAccess.DTO;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Debtors;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.External.ConversationService;
using WorkBook.FinanceAdministration.Logic.External.PageroAgents;
using WorkBook.FinanceAdministration.Logic.Validation.Models;
using WorkBook.Integration.Pagero.Logic.Client;
using WorkBook.Integration.Pagero.Logic.Client.DTO;
using WorkBook.Integration.Pagero.Logic.Client.PageroClient;
// using WorkBook.Integration.Skat.Logic.Validation; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Infrastructure.Enums; (namespace held by no part)
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
// using WorkBook.RestInterfaces.Dtos; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;

/// <summary>
/// Works only through its injected repositories and services plus one Pagero client per operation,
/// which is disposed when that operation ends.
/// </summary>
public class PageroInvoiceManagementLogic : IPageroInvoiceManagementLogic
{
    private readonly IDebtorInvoiceManagementRepository _debtorInvoiceManagementRepository;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly IOutboundInvoiceResponseLogic _outboundInvoiceResponseLogic;
    private readonly IPageroAuthenticationLogic _pageroAuthenticationLogic;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IPageroOutboundInvoiceStatusRepository _pageroOutboundInvoiceStatusRepository;
    private readonly IPageroClientFactory _pageroClientFactory;
    private readonly IFinanceConversationService _financeConversationService;
    private readonly ICompanyRepository _companyRepository;
    private readonly IUserRepository _userRepository;
    private readonly IMessageProvider _messageProvider;
    private readonly INotifier _notifier;
    private readonly IPageroAgentsService _pageroAgentsService;
    private readonly IConfigurationFromDbGetter _configurationFromDb;
    private readonly IApplicationSettings _applicationSettings;
    /// <summary>
    /// Fallback language id, used when neither the system variable nor the user has a language set.
    /// </summary>
    private const int DefaultLCID = 1033;
    /// <summary>
    /// Pagero processing status that marks a connection error as handled by support; it is matched
    /// case-insensitively in GetErrorResponses.
    /// </summary>
    private static readonly string _pageroStatusHandledBySupport = "HandledBySupport";

    public PageroInvoiceManagementLogic(
        IDebtorInvoiceManagementRepository debtorInvoiceManagementRepository,
        ISettingsAccessChecker settingsAccessChecker,
        IOutboundInvoiceResponseLogic outboundInvoiceResponseLogic,
        IPageroAuthenticationLogic pageroAuthenticationLogic,
        IPageroOutboundInvoiceStatusRepository pageroOutboundInvoiceStatusRepository,
        IPageroClientFactory pageroClientFactory,
        IFinanceConversationService financeConversationService,
        ICompanyRepository companyRepository,
        IUserRepository userRepository,
        IMessageProvider messageProvider,
        INotifier notifier,
        IPageroAgentsService pageroAgentsService,
        IConfigurationFromDbGetter configurationFromDb,
        IApplicationSettings applicationSettings)
    {
        _debtorInvoiceManagementRepository = debtorInvoiceManagementRepository;
        _settingsAccessChecker = settingsAccessChecker;
        _outboundInvoiceResponseLogic = outboundInvoiceResponseLogic;
        _pageroAuthenticationLogic = pageroAuthenticationLogic;
        _pageroOutboundInvoiceStatusRepository = pageroOutboundInvoiceStatusRepository;
        // The clock is built here instead of coming from the constructor, so every timestamp this
        // class writes comes from DateTimeProvider.
        _dateTimeProvider = new DateTimeProvider();
        _pageroClientFactory = pageroClientFactory;
        _financeConversationService = financeConversationService;
        _companyRepository = companyRepository;
        _userRepository = userRepository;
        _messageProvider = messageProvider;
        _notifier = notifier;
        _pageroAgentsService = pageroAgentsService;
        _configurationFromDb = configurationFromDb;
        _applicationSettings = applicationSettings;
    }

    /// <summary>
    /// Builds preview rows for the given ids, with AccountName shown as DebtorName, and leaves it
    /// to the repository to exclude invoices of companies the current user cannot reach in finance.
    /// </summary>
    public async Task<IReadOnlyList<DebtorInvoicesPageroPreviewVisualization>> GetDebtorInvoicesBeforeSentToPagero(HashSet<int> ids)
    {
        var hasAccessToCompaniesResult = await _settingsAccessChecker.CheckAccessToFinance();

        var result = await _debtorInvoiceManagementRepository.GetDebtorsInvoicesBeforeSentToPagero(
            ids, hasAccessToCompaniesResult.ToWBHashSet());

        return result
            .Select(x => new DebtorInvoicesPageroPreviewVisualization
            {
                Id = x.Id,
                AmountTotalCurrency = x.AmountTotalCurrency,
                CurrencyId = x.CurrencyId,
                DebtorName = x.AccountName,
                InvoiceNumber = x.InvoiceNumber
            }).ToList();
    }

    /// <summary>
    /// The result mixes three kinds of rows. For example, with ids {1,2,3} where only 2 and 3 have
    /// a valid debtor and generation fails for 3, it holds 1 with the debtor error, 3 with its
    /// generation message, and 2 with Pagero's reply.
    /// </summary>
    public async Task<List<UBLResponseModel>> SendToPagero(HashSet<int> ids, int companyId)
    {
        var checkCompanyPubRegNumbers = await _debtorInvoiceManagementRepository.CompanyPubRegNumbersExist(companyId);
        // Throws before any invoice is looked at, so a company without registration numbers sends
        // nothing.
        if (!checkCompanyPubRegNumbers)
        {
            throw new WorkBookMessageException(
                _messageProvider.GetMessage(MessageEnum.Pagero_CompanyPublicRegistrationNumber_Error),
                MessageEnum.Pagero_CompanyPublicRegistrationNumber_Error);
        }

        var result = new List<UBLResponseModel>();

        var validIds = await _debtorInvoiceManagementRepository.GetInvoiceIdsWithValidDebtor(ids);
        // One localized message is fetched and shared by every invoice that lacks a valid debtor.
        var errorMessage = _messageProvider.GetMessage(MessageEnum.Pagero_DebtorOrPubRegNumberNotValid);

        // Invoices without a valid debtor get an error message
        result.AddRange(ids.Where(x => !validIds.Contains(x)).Select(x => new UBLResponseModel { InvoiceId = x, IsValid = false, Message = errorMessage }));

        // Check if valid invoices exists
        if (validIds?.Any() == true)
        {
            // Generates the electronic document for each valid invoice. Failed rows carry IsError
            // and ErrorMessage and are reported instead of being sent.
            var result1 = await _debtorInvoiceManagementRepository.GenerateDebtorElectronicInvoice(validIds, companyId);
            result.AddRange(result1.Where(x => x.IsError).Select(x => new UBLResponseModel { InvoiceId = x.Id, IsValid = false, Message = x.ErrorMessage }));

            // Lazy query over result1: it is evaluated again by Any and by the loop in
            // SendUBLToPagero.
            var sendTo = result1.Where(x => !x.IsError);
            if (sendTo != null && sendTo.Any())
            {
                var result2 = await SendUBLToPagero(sendTo, companyId);
                result.AddRange(result2);
            }
        }

        return result;
    }

    /// <summary>
    /// Send AccountMovement data as UBL to Pagero 
    /// </summary>
    /// <returns>A list of errors that occurred</returns>
    private async Task<List<UBLResponseModel>> SendUBLToPagero(IEnumerable<GenerateDebtorElectronicInvoiceResultDTO> generatedUblInvoices, int companyId)
    {
        // Gets one entry for each posted invoice, whatever the HTTP outcome.
        var result = new List<UBLResponseModel>();
        // Collects only invoices that Pagero answered with 201 Created, for the batch update after
        // the loop.
        HashSet<int> sentInvoices = new();

        // All posts share this client. The using block disposes it before the transfer-date update
        // and the notification run.
        using (var pageroClient = await _pageroClientFactory.Create(_pageroAuthenticationLogic, _messageProvider, _applicationSettings, _configurationFromDb))
        {
            if (!pageroClient.HasAccessToCompany(companyId))
            {
                // Thrown before any post, so no invoice is sent and the rows SendToPagero had
                // already built are not returned.
                throw new UnauthorizedAccessException();
            }

            foreach (var item in generatedUblInvoices)
            {
                var invoice = await GetInvoiceWithContent(item);

                // Posts sequentially, one request per invoice, so a slow response delays the
                // invoices after it.
                var response = await pageroClient.PostInvoice(invoice, companyId);
                // IsValid follows any success status code, while only 201 Created is tracked
                // below. A 200 reply is therefore reported valid but is not recorded as sent.
                result.Add(new UBLResponseModel
                {
                    InvoiceId = item.Id,
                    IsValid = response.IsSuccessStatusCode,
                    Message = response.ReasonPhrase
                });
                // The response body is read in full for the log. PageroInvoiceId stays empty
                // unless the invoice was created.
                var logContent = new OutboundInvoiceResponseDTO
                {
                    Date = _dateTimeProvider.Now,
                    InvoiceId = item.Id,
                    ResponseMessage = await response.Content.ReadAsStringAsync(),
                    ResponseStatusCode = (int)response.StatusCode,
                    ExternalSystem = InvoiceExternalSystem.Pagero.ToString(),
                    PageroInvoiceId = string.Empty
                };
                if (response.StatusCode == System.Net.HttpStatusCode.Created)
                {
                    // The Created body is parsed as a PageroFile, and its Id links the local
                    // invoice to Pagero's file for later error fetching and cancelling.
                    var responseFile = await pageroClient.ParseContentAsync<PageroFile>(response.Content);
                    logContent.PageroInvoiceId = responseFile.Id;
                    sentInvoices.Add(item.Id);
                    await _pageroOutboundInvoiceStatusRepository.InvoiceSent(item.Id, responseFile.Id, _dateTimeProvider.Now);
                }

                // Saved for every response, failures included, so each attempt leaves a log row.
                await _outboundInvoiceResponseLogic.SaveResponse(logContent);
            }
        }

        if (sentInvoices.Any())
        {
            // One batched update and one notification cover all created invoices; when none were
            // created, nothing is written or sent.
            await _debtorInvoiceManagementRepository.UpdateElectronicTransferDate(sentInvoices, _dateTimeProvider.Now);
            _notifier.SendToChannel(new PageroInvoiceUpdateNotification(sentInvoices, PageroNotificationType.Sent));
        }

        return result;
    }

    private async Task<string> GetInvoiceWithContent(GenerateDebtorElectronicInvoiceResultDTO item)
    {
        // Reads the "Output" content rows of the generated document and joins each VariableValue
        // on its own line, in the order returned. No rows gives an empty string.
        var xmlValues = await _debtorInvoiceManagementRepository.GetDebtorElectronicInvoiceContent("Output", item.XMLId);
        var sb = new StringBuilder();
        foreach (var xmlValue in xmlValues)
        {
            sb.AppendLine(xmlValue.VariableValue);
        }
        return sb.ToString();
    }

    public async Task FetchPageroErrors(DebtorInvoicePageroUpdateStatusRequest request)
    {
        // Unlike sending, fetching uses a password-grant client built from the requested agent's
        // stored username and password.
        var (username, password) = await _pageroAgentsService.GetUserNameAndPassword(request.AgentId);
        using (var pageroClient = await _pageroClientFactory.CreateWithPasswordGrant(_pageroAuthenticationLogic, _messageProvider, _applicationSettings, _configurationFromDb, username, password))
        {
            // Only file parts in Error or ConnectionError status are requested. GetErrorResponses
            // narrows the connection errors further.
            var fileParts = await pageroClient.GetFileParts([PageroStatus.Error, PageroStatus.ConnectionError]);
            // The repository stores the mapped responses and returns the affected invoices. Only
            // what it returns drives the messages and the notification.
            var pageroInvoicesWithErrors = await _pageroOutboundInvoiceStatusRepository.UpdateErrorResponses(GetErrorResponses(fileParts), _dateTimeProvider.Now);
            if (pageroInvoicesWithErrors.Any())
            {
                await NotifyFinanceResponsibleUsers(pageroInvoicesWithErrors.Select(s => s.PageroInvoiceId).ToList());
                // An invoice can have several error rows, so converting to a set sends each
                // invoice id only once.
                var invoiceIds = pageroInvoicesWithErrors.Select(i => i.InvoiceId).ToSet();
                _notifier.SendToChannel(new PageroInvoiceUpdateNotification(invoiceIds, PageroNotificationType.PageroError));
            }
        }
    }

    /// <summary>
    /// Concatenates three sources. An Error part with two document errors gives three rows: its own
    /// description plus one per document error. A ConnectionError part gives one row only when its
    /// processing status is HandledBySupport, and none otherwise.
    /// </summary>
    private IEnumerable<PageroOutboundInvoiceErrorResponse> GetErrorResponses(IReadOnlyList<PageroFilePart> errorFileParts)
    {
        // The support message is localized with the system default language id, or DefaultLCID
        // when the variable is unset.
        var defaultLCID = _configurationFromDb.GetSystemVariable<int?>(SystemVariableEnum.LCIDDefault);
        var handledBySupportMessage = _messageProvider.GetMessage(MessageEnum.Pagero_InvoiceCancelledBySupport, defaultLCID ?? DefaultLCID);
        return errorFileParts.Where(x => x.Status == PageroStatus.Error.ToString()).Select(
                    i => new PageroOutboundInvoiceErrorResponse
                    {
                        PageroInvoiceId = i.File.Id,
                        PageroError = i.Error.Description
                    })
               .Concat(errorFileParts.Where(x => x.Status == PageroStatus.Error.ToString()).SelectMany(
                           i => i.Error.DocumentErrors?.Select(e => new PageroOutboundInvoiceErrorResponse
                           {
                               PageroInvoiceId = i.File.Id,
                               PageroError = e.Description
                           }) ?? Enumerable.Empty<PageroOutboundInvoiceErrorResponse>()))
               .Concat(errorFileParts.Where(x =>
                           x.Status == PageroStatus.ConnectionError.ToString()
                           && x.ProcessingStatus.Equals(_pageroStatusHandledBySupport, StringComparison.InvariantCultureIgnoreCase))
                       .Select(i => new PageroOutboundInvoiceErrorResponse
                       {
                           PageroInvoiceId = i.File.Id,
                           PageroError = string.Format(handledBySupportMessage, i.File.Id)
                       })
               );
    }

    public async Task CancelInvoices(HashSet<int> invoiceIds)
    {
        // Only invoices that the status repository reports as erroneous are considered. With none,
        // no Pagero client is created.
        var pageroErroneousIds = await _pageroOutboundInvoiceStatusRepository.GetErroneousPageroInvoiceIds(invoiceIds);
        if (!pageroErroneousIds.Any())
        {
            return;
        }

        using (var pageroClient = await _pageroClientFactory.Create(_pageroAuthenticationLogic, _messageProvider, _applicationSettings, _configurationFromDb))
        {
            foreach (var id in pageroErroneousIds)
            {
                // Fetches the file parts for one Pagero id and keeps those whose PossibleActions
                // include Cancel.
                var filePartsWithCancellation = (await pageroClient.GetFileParts(id))
                    .Where(part => part.PossibleActions.Contains(PageroActionType.Cancel.ToString()));
                var filesWithCancellation = filePartsWithCancellation.Select(part => part.Id).ToArray();

                if (filesWithCancellation.Length == 0)
                {
                    // An invoice with no cancellable part is skipped, and the loop carries on with
                    // the rest.
                    continue;
                }

                // One cancel request per invoice covers all its cancellable parts. No local status
                // or notification is updated here.
                await pageroClient.CancelMultiple(filesWithCancellation);
            }
        }
    }

    public async Task<bool> IncludesPageroInvoice(HashSet<int>? invoiceIds)
    {
        var environment = PageroEnvironment.Create(_applicationSettings, _configurationFromDb);
        // Returns false without querying the repository when the integration is disabled or the
        // set is null or empty.
        if (!environment.IsEnabled || invoiceIds == null || !invoiceIds.Any())
        {
            return false;
        }
        return await _debtorInvoiceManagementRepository.IncludesPageroInvoice(invoiceIds);
    }

    private async Task NotifyFinanceResponsibleUsers(List<string> pageroIds)
    {
        // Maps the Pagero ids back to invoices grouped by company, so each company gets one
        // message.
        var invoicesPerCompany = await _pageroOutboundInvoiceStatusRepository.GetInvoiceIdsPerCompany(pageroIds);
        var companyIds = invoicesPerCompany.Keys.ToList();
        var companyResponsiblesLookup = await _companyRepository.GetResponsiblesPerCompany(companyIds);

        foreach (var companyId in companyIds)
        {
            // Companies with no responsibles entry are skipped silently.
            if (!invoicesPerCompany.ContainsKey(companyId) || !companyResponsiblesLookup.ContainsKey(companyId))
            {
                continue;
            }

            var invoices = invoicesPerCompany[companyId];
            var responsibles = companyResponsiblesLookup[companyId];
            // The company's responsibleId is preferred, and companyResponsibleId is used only when
            // it is null.
            var sendTo = responsibles.responsibleId ?? responsibles.companyResponsibleId;

            if (invoices.Any())
            {
                var langId = await _userRepository.GetUserLangId(sendTo);
                // The invoice numbers are joined as the message argument, for example "1001,
                // 1002", in the recipient's language or DefaultLCID.
                string htmlContect = _messageProvider.GetMessage(MessageEnum.Pagero_OutgoingInvoice_ErrorMail, langId ?? DefaultLCID, string.Join(", ", invoices.Select(x => x.invoiceNumber)));
                // Posts a private, automated conversation in the debtor group to that single user,
                // with the same text as HTML and comment.
                await _financeConversationService.AddConversationFromAgent(new NewConversationDTO
                {
                    GroupId = (int)PermissionGroups.Debtor,
                    HTML = htmlContect,
                    Comment = htmlContect,
                    ReferenceType = (int)ReferenceType.Debtor,
                    SendByAdmin = true,
                    Private = true,
                    PrivateComment = true,
                    SendToUsers = new List<int> { sendTo },
                    AutomatedComment = true
                });
            }
        }
    }
}
