// using WorkBook.Shared.ServiceModel.DTO.Debtor; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.Constants;
using WorkBook.FinanceAdministration.DataAccess.Models.Debtor;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess.Finance_and_Administration;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using System.Text;
using System.Text.RegularExpressions;
using WorkBook.FinanceAdministration.Logic.Shared;
using WorkBook.FinanceAdministration.Logic.Validation;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess.Constants;

namespace WorkBook.FinanceAdministration.Logic.Debtor;

/// <summary>
/// Builds one draft email per selected debtor. Each draft gets a templated body, optional links to
/// the debtor's due invoices, and the requested reports as attachments. Debtors that get no draft
/// are collected and returned as "name - account number". The public entry method checks access and
/// loads company currencies. For each debtor it then creates the draft, saves the body and attaches
/// the reports, in that order, because the body and attachments hang off the draft id.
/// </summary>
public class DebtorStatementOfAccountReportsLogic : IDebtorStatementOfAccountReportsLogic
{
    private readonly IFinanceRepositoriesContainer _financeRepositories;
    private readonly IFinanceReportService _reportService;
    private readonly IFinanceDocumentsService _documentService;
    private readonly IFinanceMailDraftService _mailService;
    private readonly IConfigurationFromDbGetter _configurationFromDb;
    private readonly IUserSessionProvider _userSessionProvider;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly IEmailAddressValidationService _emailAddressValidationService;
    private readonly IAccountReceivableTransactionsQuerier _accountReceivableTransactionsQuerier;
    /// <summary>
    /// Filled by the entry method before any report parameters are built, and read by
    /// SetReportParameters for report 223. Any path that reaches it must run after that load.
    /// </summary>
    private Dictionary<int, int> _companyCurrencies;

    public DebtorStatementOfAccountReportsLogic(IFinanceReportService reportService,
        IFinanceDocumentsService documentService,
        IFinanceMailDraftService mailService,
        IConfigurationFromDbGetter configurationFromDb,
        IUserSessionProvider userSessionProvider,
        ISettingsAccessChecker settingsAccessChecker,
        IFinanceRepositoriesContainer financeRepositories,
        IEmailAddressValidationService emailAddressValidationService,
        IAccountReceivableTransactionsQuerier accountReceivableTransactionsQuerier)
    {
        _reportService = reportService;
        _configurationFromDb = configurationFromDb;
        _userSessionProvider = userSessionProvider;
        _financeRepositories = financeRepositories;
        _documentService = documentService;
        _mailService = mailService;
        _settingsAccessChecker = settingsAccessChecker;
        _emailAddressValidationService = emailAddressValidationService;
        _accountReceivableTransactionsQuerier = accountReceivableTransactionsQuerier;
    }

    /// <summary>
    /// Collects every debtor that gets no draft; the result's SkippedDebtors list is projected from
    /// it.
    /// </summary>
    private readonly List<DebtorModel> skippedDebtors = [];

    public async Task<Result<StatementOfAccountReportsCreateResult>> GenerateDebtorStatementOfAccountReportsEmails(StatementOfAccountReportsCreate requestData)
    {
        IReadOnlyCollection<DebtorModel> debtors = await _financeRepositories.DebtorRepository.GetByIds(requestData.DebtorIds);
        HashSet<int> companies = debtors.Select(x => x.CompanyId).ToWBHashSet();
        // The request's own company is added even when no debtor belongs to it, because report 223
        // takes its currency from requestData.CompanyId. Duplicate ids collapse in the set.
        companies.Add(requestData.CompanyId);
        // Finance access is required for every company involved before any draft or report is
        // created (the checker holds no separate finance edit / create right).
        await _settingsAccessChecker.CheckAccessToFinance(companyIds: companies);

        // Maps company id to currency id for just the companies gathered above.
        _companyCurrencies = await _financeRepositories.CompanyRepository.GetCompanyCurrencyLookupAsync(companies);

        // Due invoices are grouped by debtor id; a debtor with none gets an empty sequence from
        // the lookup rather than an error.
        ILookup<int, DebtorDueInvoiceReportingModel> dueInvoices = await _financeRepositories.DebtorRepository.GetDebtorsDueInvoicesForReportLinksLookup(requestData.DebtorIds);
        // Debtors not flagged PrintStatement are skipped before their email is checked.
        skippedDebtors.AddRange(debtors.Where(x => !x.PrintStatement));
        foreach (DebtorModel debtor in debtors.Where(x => x.PrintStatement))
        {
            Result<bool> validEmailsResult = _emailAddressValidationService.ValidateEmailAddress(debtor.InvoicingEmail);
            // A failed validation result is treated the same as an address reported invalid.
            if (!validEmailsResult.IsSuccess || !validEmailsResult.Value)
            {
                skippedDebtors.Add(debtor);
                continue;
            }

            // Only invoices of the debtor's own company that carry an invoice id are kept, since
            // each link is built from InvId and the invoice report parameters throw without it.
            IReadOnlyCollection<DebtorDueInvoiceReportingModel> single = dueInvoices[debtor.Id].Where(x => x.CompanyId == debtor.CompanyId && x.InvId.HasValue).ToList();
            await GenerateDebtorReportEmails(debtor, single, requestData);
        }

        // Succeeds even when every debtor was skipped; the caller learns of skips only through
        // this list.
        return Result.Success(new StatementOfAccountReportsCreateResult
        {
            SkippedDebtors = skippedDebtors.Select(x => $"{x.Name} - {x.AccountNumber}").ToList()
        });
    }

    /// <summary>
    /// Skips the debtor only when 223 is the sole requested report and cannot be printed. For
    /// example, with ReportIds {223, 225} for an internal debtor, the draft is still made with just
    /// 225 attached. With {223}, the debtor is skipped and no draft is created.
    /// </summary>
    private async Task GenerateDebtorReportEmails(DebtorModel debtor, IReadOnlyCollection<DebtorDueInvoiceReportingModel> dueInvoices, StatementOfAccountReportsCreate requestData)
    {
        bool canPrint223 = await CanPrintReport223(debtor, requestData);
        if (!canPrint223 && requestData.ReportIds.Count == 1 && requestData.ReportIds.Contains(223))
        {
            skippedDebtors.Add(debtor);
            return;
        }

        MailDraft mailDraft = await CreateDraftEmail(debtor, requestData);

        await CreateEmailBody(debtor, dueInvoices, requestData, mailDraft);

        await GenerateAndAddReportsAsAttachments(debtor, requestData, mailDraft, canPrint223);
    }

    private async Task<bool> CanPrintReport223(DebtorModel debtor, StatementOfAccountReportsCreate requestData)
    {
        // Internal debtors never get report 223. Otherwise it prints only if statement data exists
        // up to ToDate, which must be set whenever 223 is requested or .Value throws.
        if (!requestData.ReportIds.Contains(223) || debtor.IsInternal)
        {
            return false;
        }

        IReadOnlyCollection<DebtorBalanceVisualization> visualizationData = await _accountReceivableTransactionsQuerier.GetDebtorStatementOfAccountsDataAsync(requestData.ToDate!.Value, debtor.Id);
        return visualizationData.Any();
    }

    private async Task GenerateAndAddReportsAsAttachments(DebtorModel debtor, StatementOfAccountReportsCreate requestData, MailDraft mailDraft, bool canPrint223)
    {
        // Every requested report goes through the same parameter, link and attachment sequence;
        // 223 is left out when it cannot print.
        foreach (int reportId in requestData.ReportIds)
        {
            if (reportId == 223 && !canPrint223)
            {
                continue;
            }

            await GenerateReportAsAttachments(reportId, mailDraft.Id, debtor, requestData);
        }
    }

    private async Task CreateEmailBody(DebtorModel debtor, IReadOnlyCollection<DebtorDueInvoiceReportingModel> dueInvoices, StatementOfAccountReportsCreate requestData, MailDraft mailDraft)
    {
        // Defaults the template so the placeholder replacements never run on null; this writes
        // back into the shared request, which is harmless across debtors.
        requestData.Body ??= string.Empty;
        string invoiceMailBody = await GenerateInvoiceLinks(dueInvoices, requestData, debtor);
        string mail = GenerateMail(debtor, requestData, invoiceMailBody, requestData.IncludeOpenInvoices);
        // Nothing is stored when the template is empty and there are no links; any link text makes
        // the body non-empty.
        if (!string.IsNullOrEmpty(mail))
        {
            await using MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(mail));
            // The body is saved as an HTML document owned by the draft, so the draft must already
            // exist.
            await _documentService.SaveDocument(mailDraft.Id, (int)DocumentTypeEnum.Email_Body_HTML, (int)DocumentCreationTypeEnum.External, "html", stream);
        }
    }

    private async Task<MailDraft> CreateDraftEmail(DebtorModel debtor, StatementOfAccountReportsCreate requestData)
    {
        // To is the invoicing address validated earlier. CC is the current user's own email, and
        // only when CcMe is set.
        FinanceMailDraftDto mailDraftDto = new()
        {
            Subject = requestData.Subject,
            ResourceId = _userSessionProvider.UserSession.UserId,
            To = debtor.InvoicingEmail,
            From = requestData.From,
            CC = requestData.CcMe ? _userSessionProvider.UserSession.Email : null,
            ReferenceType = (int)ReferenceTypeEnum.Debtor,
            ReferenceId = debtor.Id,
            IncludeSignature = requestData.IncludeSignature
        };

        return await _mailService.MailDraftCreate(mailDraftDto);
    }

    private string GenerateMail(DebtorModel debtor, StatementOfAccountReportsCreate data, string invoiceLinks, bool includeInvoiceLinks)
    {
        string mailBody = GenerateMailBody(debtor, data.Body);

        if (includeInvoiceLinks && !string.IsNullOrEmpty(invoiceLinks))
        {
            // Links follow two line breaks and are introduced by InvoicesMessage, e.g. "<br /><br
            // /> Open invoices: <a …>101</a>, <a …>102</a>".
            mailBody += $"<br /><br /> {data.InvoicesMessage} {invoiceLinks}";
        }

        return mailBody;
    }

    private string GenerateMailBody(DebtorModel debtor, string body)
    {
        // Placeholders are replaced literally first, with a null contact becoming empty. Then
        // CRLF, lone CR, LF and the two-character text \n all become <br />. For example "Dear
        // <DebtorName>\r\nBalance" with Name "Acme" gives "Dear Acme<br />Balance". Line breaks
        // inside debtor values are converted too.
        return Regex.Replace(body.Replace("<DebtorNumber>", debtor.AccountNumber).Replace("<DebtorName>", debtor.Name).Replace("<DebtorContactName>", debtor.AccountContact == null ? "" : debtor.AccountContact),
            @"\r\n?|\n|\\n", "<br />");
    }

    private async Task GenerateReportAsAttachments(int reportId, int mailDraftId, DebtorModel debtor, StatementOfAccountReportsCreate requestData)
    {
        // Uses the debtor's language, account and company, so each debtor's parameters replace the
        // previous debtor's for this report id.
        Dictionary<string, string> reportParameters = SetReportParameters(reportId, requestData, debtor.LanguageId, debtor.Id, debtor.CompanyId);

        // The three calls are linked only by the report id. The values written first are what this
        // debtor's link and attachment depend on, and the awaits keep them in order.
        await _reportService.UpdateReportParameterValues(reportId, reportParameters);
        await _reportService.CreateReportLink(reportId, "currentUser");
        await _reportService.CreateReportAsDraftMailAttachment(reportId, mailDraftId);
    }

    private async Task<string> GenerateInvoiceLinks(IReadOnlyCollection<DebtorDueInvoiceReportingModel> dueInvoices, StatementOfAccountReportsCreate requestData, DebtorModel debtor)
    {
        string invoiceMailBody = string.Empty;
        // Returns an empty string when the option is off or the debtor has no qualifying invoices;
        // links are built one after another and comma-joined.
        if (requestData.IncludeOpenInvoices)
        {
            List<string> invoceLinks = [];
            foreach (DebtorDueInvoiceReportingModel invoice in dueInvoices)
            {
                invoceLinks.Add(await GenerateInvoiceLink(invoice, (int)ReportTypeEnum.Invoice, debtor.LanguageId));
            }

            if (invoceLinks.Any())
            {
                invoiceMailBody = string.Join(", ", invoceLinks);
            }
        }

        return invoiceMailBody;
    }

    private async Task<string> GenerateInvoiceLink(DebtorDueInvoiceReportingModel invoice, int reportId, int? debtorLcId)
    {
        // No request data is passed because the invoice report reads only the invoice id and
        // language.
        Dictionary<string, string> invoiceReportParameters = SetReportParameters(reportId, null, debtorLcId, invId: invoice.InvId);
        await _reportService.UpdateReportParameterValues(reportId, invoiceReportParameters);
        ReportLink invoiceLink = await _reportService.CreateReportLink(reportId, "currentUser");

        string root = _configurationFromDb.GetSystemVariable<string>(SystemVariableEnum.RESTENGINE_URL);
        // Ensures one slash between the configured root and the path, so "base" and "base/" both
        // yield "base/API/Report/Link/{id}".
        if (!root.EndsWith("/"))
        {
            root += "/";
        }

        string link = $"{root}API/Report/Link/{invoiceLink.Id}";
        // The anchor text is the invoice id itself.
        return $"<a href=\"{link}\">{invoice.InvId}</a>";
    }

    private Dictionary<string, string> SetReportParameters(int reportId, StatementOfAccountReportsCreate requestData, int? lcid = null, int? accountId = null, int? companyId = null, int? invId = null)
    {
        Dictionary<string, string> reportParameters = new Dictionary<string, string>();

        // Falls back to 1033 when the debtor has no language set.
        lcid ??= 1033;

        switch (reportId)
        {
            case (int)ReportTypeEnum.CustomerStatementOfAccount:
                // The currency comes from the request's company, not the debtor's. A company
                // missing from the lookup makes the indexer throw.
                int currencyId = _companyCurrencies[requestData.CompanyId];
                SetReport223Parameters(requestData, accountId, lcid, currencyId, reportParameters);
                break;
            case (int)ReportTypeEnum.DebtorAgingReport:
            case (int)ReportTypeEnum.DebtorPaymentAndAdvanceHistoryReport:
                SetReport225Or522Parameters(requestData, accountId, companyId, lcid, reportParameters);
                break;
            case (int)ReportTypeEnum.Invoice:
                SetReport351Parameters(invId, lcid, reportParameters);
                break;
            default:
                // Any report id without a case here throws, which stops the run after earlier
                // debtors' drafts were already created.
                throw new NotImplementedException();
        }

        return reportParameters;
    }

    public static void SetReport351Parameters(int? invId, int? lcid, Dictionary<string, string> parameters)
    {
        // The invoice report cannot be built without an invoice id.
        if (!invId.HasValue)
        {
            throw new ArgumentNullException(nameof(invId));
        }

        parameters.Add("FormCtlValueId1", invId.ToString()); //This is the key to invId
        parameters.Add("LCID", lcid.ToString());
    }

    public static void SetReport225Or522Parameters(StatementOfAccountReportsCreate requestData, int? accountId, int? companyId, int? lcid, Dictionary<string, string> parameters)
    {
        // Checks run in this order, so the exception names the first missing value: accountId,
        // companyId, ToDate, then FromDate.
        if (!accountId.HasValue)
        {
            throw new ArgumentNullException(nameof(accountId));
        }

        if (!companyId.HasValue)
        {
            throw new ArgumentNullException(nameof(companyId));
        }

        if (!requestData.ToDate.HasValue)
        {
            throw new ArgumentNullException("ToDate");
        }

        if (!requestData.FromDate.HasValue)
        {
            throw new ArgumentNullException("FromDate");
        }

        parameters.Add("Combo1", "0");
        parameters.Add("FormCtlValueId1", companyId.ToString()); //This is the key to companyId
        parameters.Add("FormCtlValueId2", accountId.ToString()); //This is the key to accountId
        // Both dates use the same fixed format with a literal Z suffix, unchanged by culture.
        parameters.Add("Date1", requestData.FromDate.Value.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
        parameters.Add("Date2", requestData.ToDate.Value.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
        parameters.Add("LCID", lcid.ToString());
        // The flag parameters are always sent as false for these two reports.
        parameters.Add("Chk2", "false");
        parameters.Add("Chk3", "false");
        parameters.Add("Chk4", "false");
        parameters.Add("Chk5", "false");
    }

    public static void SetReport223Parameters(StatementOfAccountReportsCreate requestData, int? accountId, int? lcid, int currencyId, Dictionary<string, string> parameters)
    {
        if (!accountId.HasValue)
        {
            throw new ArgumentNullException(nameof(accountId));
        }

        // Only ToDate is required here; report 223 is a statement as of one date, passed as Date1.
        if (!requestData.ToDate.HasValue)
        {
            throw new ArgumentNullException("ToDate");
        }

        parameters.Add("LCID", lcid.ToString());
        parameters.Add("CurrencyId", currencyId.ToString());
        parameters.Add("FormCtlValueId1", accountId.ToString()); //This is the key to accountId
        // The account id is supplied both as the single form value and as the multi-select list.
        parameters.Add("ListMulti1", accountId.ToString()); //This is the key to accountId
        parameters.Add("Date1", requestData.ToDate.Value.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
        // Combo2 is sent with a null value, which the dictionary accepts.
        parameters.Add("Combo2", null);
        parameters.Add("Chk1", "false");
        parameters.Add("Chk2", "false");
        parameters.Add("Chk3", "false");
        // Chk4 is the only flag switched on for this report.
        parameters.Add("Chk4", "true");
        parameters.Add("Chk5", "false");
    }
}
