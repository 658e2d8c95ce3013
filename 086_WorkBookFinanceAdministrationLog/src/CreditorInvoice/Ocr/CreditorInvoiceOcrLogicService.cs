/*
 * Turns a voucher file into a creditor invoice. CreateCreditorInvoiceByOcr reads the file bytes
 * once through the storage request and uploads them base64-encoded to the OCR client. It then
 * fetches the parsed document by the id the upload returns, checks it in Validate and builds the
 * invoice in CreateInvoice. The same byte array feeds both the OCR upload and the attachment
 * upload. Any exception on that path is logged and passed to
 * NotifyFinanceResponsibleWithException, which posts a private automated conversation note to one
 * user of the company; both public methods report failure as false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.OCR;
using WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;
using WorkBook.FinanceAdministration.Logic.External.ConversationService;
using WorkBook.FinanceAdministration.Logic.Shared;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using IMessageProvider = WorkBook.RestEngine.Shared.ServiceTools.IMessageProvider;
using IDbEnvironment = WorkBook.Shared.DataAccess.IDbEnvironment;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

/// <summary>
/// Declared in no file (086 holds only its interface); written from it and from its caller, 087's CreditorInvoiceOcrService:
/// the voucher file is read from the storage provider, read by the OCR client as a CreditorInvoiceOcrDocument, checked
/// into ValidatedOcrData (the creditor by its public registration number in the company, the currency by its ISO code,
/// else the company's), and the invoice is made through the built handlers of VendorInvoiceCreateRequest,
/// CreditorInvoiceAddLineRequest and CreditorInvoiceUploadFileRequest, marked as imported from OCR. A failure is told to
/// the company's finance responsible as PageroInvoiceManagementLogic tells its errors. (The file is named apart from the
/// class: CreditorInvoiceOcrLogic.cs holds the interface; the connection reuser and connector the service passes are not
/// needed by these steps.)
/// </summary>
public class CreditorInvoiceOcrLogic : ICreditorInvoiceOcrLogic
{
    /// <summary>
    /// Language id used for the note when the receiving user has no language set; 1033 is the LCID
    /// of US English.
    /// </summary>
    private const int DefaultLCID = 1033;
    public const string ImportedFromSystem = "OCR";

    private readonly IOcrClient _ocrClient;
    private readonly PelreTiaResolver _workBookResolver;
    private readonly IFinanceRepositoriesContainer _repositories;
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly IMessageProvider _messageProvider;
    private readonly IFinanceConversationService _conversationService;
    private readonly IDbEnvironment _databaseEnvironment;
    private readonly ILogger<CreditorInvoiceOcrLogic> _logger;

    public CreditorInvoiceOcrLogic(IOcrClient ocrClient, PelreTiaResolver workBookResolver, IConnectionReuser connectionReuser,
        IDbConnector dbConnector, IFinanceRepositoriesContainer repositories, IRunInProcessExecutor runInProcessExecutor,
        IMessageProvider messageProvider, IFinanceConversationService conversationService, IDbEnvironment databaseEnvironment,
        ILogger<CreditorInvoiceOcrLogic> logger)
    {
        _ocrClient = ocrClient;
        _workBookResolver = workBookResolver;
        _repositories = repositories;
        _runInProcessExecutor = runInProcessExecutor;
        _messageProvider = messageProvider;
        _conversationService = conversationService;
        _databaseEnvironment = databaseEnvironment;
        _logger = logger;
    }

    public async Task<bool> CreateCreditorInvoiceByOcr(OcrParameters parameters)
    {
        try
        {
            var fileData = await ReadFile(parameters);
            // The OCR calls run as the requesting user in this database and company; the ids are
            // formatted with the invariant culture so the identifier text does not depend on the
            // server's locale.
            var authentication = new Authentication(UserIdentifier.Create(parameters.UserId.ToString(CultureInfo.InvariantCulture),
                _databaseEnvironment.DatabaseName, parameters.CompanyId.ToString(CultureInfo.InvariantCulture)));

            // Two calls are needed: the upload returns only a document id, and GetDocument then
            // fetches the parsed result typed as CreditorInvoiceOcrDocument.
            var upload = await _ocrClient.UploadBase64FileAsync<CreditorInvoiceOcrDocument>(Convert.ToBase64String(fileData), authentication);
            var document = await _ocrClient.GetDocument<CreditorInvoiceOcrDocument>(upload.DocumentId, authentication);

            var data = await Validate(parameters.CompanyId, document.Data);
            // Reached only after Validate succeeds, so a voucher that fails any check never
            // reaches the invoice create.
            var invoice = await CreateInvoice(data, parameters.FileName, fileData);

            _logger.LogInformation("Creditor invoice {VoucherNumber} created by OCR from file {FileName}", invoice.VoucherNumber, parameters.FileName);
            return true;
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Creating a creditor invoice by OCR from file {FileName} failed", parameters.FileName);
            // The exception text goes into the note so the receiver sees why the file failed;
            // VoucherNumber is left unset here, so the note has the localized failure line plus
            // the error text.
            await NotifyFinanceResponsibleWithException(new NotificationParameters
            {
                CompanyId = parameters.CompanyId,
                FileName = parameters.FileName,
                ExceptionMessage = e.Message
            });
            // Returns false whether or not the note was sent; the notify result is not checked.
            return false;
        }
    }

    public async Task<bool> NotifyFinanceResponsibleWithException(NotificationParameters parameters)
    {
        try
        {
            // Asked with a one-element list; a company missing from the returned dictionary means
            // there is no one to tell, and nothing is sent.
            var responsibles = await _repositories.CompanyRepository.GetResponsiblesPerCompany(new List<int> { parameters.CompanyId });
            if (!responsibles.TryGetValue(parameters.CompanyId, out var companyResponsibles))
            {
                return false;
            }

            // The finance responsible receives the note if one is set; otherwise the company's responsible does.
            var sendTo = companyResponsibles.responsibleId ?? companyResponsibles.companyResponsibleId;
            // When the user has no language, the default LCID picks the message language.
            var langId = await _repositories.UserRepository.GetUserLangId(sendTo) ?? DefaultLCID;

            // The first line is the localized failure message with the file name; the voucher
            // number and the exception text follow only when non-empty. For example, a failed file
            // with an error message gives two lines.
            var lines = new List<string> { _messageProvider.GetMessage(MessageEnum.OcrCreditorInvoiceFailed, langId, parameters.FileName) };
            if (!string.IsNullOrEmpty(parameters.VoucherNumber))
            {
                lines.Add(parameters.VoucherNumber);
            }
            if (!string.IsNullOrEmpty(parameters.ExceptionMessage))
            {
                lines.Add(parameters.ExceptionMessage);
            }

            // The same lines are joined with <br/> for the HTML body and with newlines for the
            // plain comment, so both carry the same text.
            var html = string.Join("<br/>", lines);
            // Filed under the Creditor group and referenced to the company as a finance item; it
            // is private, automated and addressed to sendTo alone.
            await _conversationService.AddConversationFromAgent(new NewConversationDTO
            {
                GroupId = (int)PermissionGroups.Creditor,
                HTML = html,
                Comment = string.Join(Environment.NewLine, lines),
                ReferenceType = (int)ReferenceType.Finance,
                ReferenceId = parameters.CompanyId,
                SendByAdmin = true,
                Private = true,
                PrivateComment = true,
                SendToUsers = new List<int> { sendTo },
                AutomatedComment = true
            });
            return true;
        }
        catch (Exception e)
        {
            // A failure here is only logged, so an error while notifying cannot escape the catch
            // block of CreateCreditorInvoiceByOcr that calls this method.
            _logger.LogError(e, "Notifying the finance responsible of company {CompanyId} about file {FileName} failed", parameters.CompanyId, parameters.FileName);
            return false;
        }
    }

    private async Task<byte[]> ReadFile(OcrParameters parameters)
    {
        // The file request is resolved in-process as a GET, giving an HttpResult whose stream
        // holds the file; the using disposes the result after the copy.
        using var response = await _runInProcessExecutor.RunInProcessAsync(() => _workBookResolver.ResolveAsync<HttpResult>(new DocumentsFileRequest
        {
            Id = parameters.StorageProviderId,
            DirectoryPath = parameters.DirectoryPath,
            FileName = parameters.FileName
        }, HttpMethods.Get));

        // The stream is copied into memory because the bytes are used twice, once for OCR and once
        // for the attachment.
        using var data = new MemoryStream();
        await response.ResponseStream.CopyToAsync(data);
        // An empty file throws, which the caller's catch turns into a note.
        if (data.Length == 0)
        {
            throw new InvalidDataException($"The file {parameters.FileName} has no data");
        }
        return data.ToArray();
    }

    /// <summary>
    /// The OCR answer made into the fields the invoice create takes: one unblocked creditor of the company with the
    /// registration number, a readable invoice number and date (YYYY-MM-DD, as the schema asks), and the currency of the
    /// ISO code or, when the answer has none the company knows, the company's currency.
    /// </summary>
    private async Task<ValidatedOcrData> Validate(int companyId, CreditorInvoiceOcrDocument document)
    {
        if (document == null)
        {
            throw new InvalidDataException("The OCR service returned no invoice data");
        }

        // The lookup is by public registration number within the company.
        var creditors = await _repositories.CreditorRepository.GetCreditorByPublicRegNumber(document.CreditorPublicRegNumber, companyId);
        // Exactly one creditor must match. Zero and several both throw, with messages that name
        // the number (and, for zero, the creditor name OCR read), so the note tells which case
        // occurred.
        if (creditors.Count != 1)
        {
            throw new InvalidDataException(creditors.Count == 0
                ? $"No creditor of the company has the registration number '{document.CreditorPublicRegNumber}' ({document.CreditorName})"
                : $"{creditors.Count} creditors of the company have the registration number '{document.CreditorPublicRegNumber}'");
        }

        // The ?. also covers a missing InvoiceNumber record, not only blank text.
        if (string.IsNullOrWhiteSpace(document.InvoiceNumber?.Value))
        {
            throw new InvalidDataException("The invoice number could not be read");
        }

        // Only the exact yyyy-MM-dd form parses; a value with a one-digit month or day, or with
        // its parts in another order, fails and throws.
        if (!DateTime.TryParseExact(document.InvoiceDate?.Value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var invoiceDate))
        {
            throw new InvalidDataException($"The invoice date '{document.InvoiceDate?.Value}' could not be read");
        }

        // A blank code skips the lookup. A blank or an unknown code both fall back to the
        // company's currency, so this throws only when the company has no entry in the currency
        // lookup.
        var currencyId = string.IsNullOrWhiteSpace(document.CurrencyCode) ? null : await _repositories.CurrencyRepository.GetIdByIsoCode(document.CurrencyCode);
        if (currencyId == null)
        {
            var companyCurrencies = await _repositories.CompanyRepository.GetCompanyCurrencyLookupAsync(new[] { companyId });
            if (!companyCurrencies.TryGetValue(companyId, out var companyCurrencyId))
            {
                throw new InvalidDataException($"The currency '{document.CurrencyCode}' is unknown");
            }
            currencyId = companyCurrencyId;
        }

        // TotalAmount and the line amounts arrive as float and are cast to decimal, a conversion
        // that keeps at most seven significant digits. Blank bank fields become null through
        // NullIfEmpty, and a null Lines list gives an empty Details list.
        return new ValidatedOcrData
        {
            CompanyId = companyId,
            CreditorId = creditors.Single().Id,
            InvoiceNumber = document.InvoiceNumber,
            InvoiceDate = new ValidatedInvoiceDate(invoiceDate, null),
            CurrencyId = currencyId.Value,
            TotalCurrencyAmount = (decimal)document.TotalAmount,
            IsCreditNote = document.IsCreditNote,
            PaymentCreditorNumber = NullIfEmpty(document.PaymentCreditorNumber),
            BankRegistrationNumber = NullIfEmpty(document.BankRegistrationNumber),
            BankAccountNumber = NullIfEmpty(document.BankAccountNumber),
            IBANNumber = NullIfEmpty(document.IBANNumber),
            SwiftNumber = NullIfEmpty(document.SwiftNumber),
            Details = (document.Lines ?? new List<CreditorInvoiceLine>())
                .Select(x => new ValidatedOcrDetailsData { LineAmount = (decimal)x.LineAmount, LineDescription = x.LineDescription })
                .ToList()
        };
    }

    private async Task<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice> CreateInvoice(ValidatedOcrData data, string fileName, byte[] fileData)
    {
        // All the resolver calls and the imported-from flag run inside one RunInProcessAsync
        // delegate, in order: create, add lines, attach file, set flag. Each call after the create
        // needs invoice.Id from it.
        return await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            // CreateInitialLine is true only when OCR found no lines. With zero lines, the create
            // makes its initial line and the loop adds none; with three lines, no initial line is
            // made and the loop issues three AddLine calls.
            var invoice = await _workBookResolver.ResolveAsync(new VendorInvoiceCreateRequest
            {
                CompanyId = data.CompanyId,
                CreditorId = data.CreditorId,
                InvoiceNumber = data.InvoiceNumber.Value,
                InvoiceDate = data.InvoiceDate.Date,
                CurrencyId = data.CurrencyId,
                TotalCurrencyAmount = data.TotalCurrencyAmount,
                IsCreditNote = data.IsCreditNote,
                PaymentModeId = data.PaymentModeId,
                PaymentMethodId = data.PaymentMethodId,
                PaymentCreditorNumber = data.PaymentCreditorNumber,
                BankRegistrationNumber = data.BankRegistrationNumber,
                BankAccountNumber = data.BankAccountNumber,
                IBANNumber = data.IBANNumber,
                SwiftNumber = data.SwiftNumber,
                CreateInitialLine = data.Details == null || data.Details.Count == 0
            }, HttpMethods.Put);

            foreach (var detail in data.Details ?? Array.Empty<ValidatedOcrDetailsData>())
            {
                await _workBookResolver.ResolveAsync(new CreditorInvoiceAddLineRequest
                {
                    Id = invoice.Id,
                    Comment = detail.LineDescription,
                    TotalCurrencyAmount = detail.LineAmount
                }, HttpMethods.Put);
            }

            // FileExtension is the extension without its dot, so "scan.pdf" gives "pdf" and a name
            // without an extension gives an empty string. A new MemoryStream over the same bytes
            // feeds the upload.
            await _workBookResolver.ResolveAsync(new CreditorInvoiceUploadFileRequest
            {
                Id = invoice.Id,
                FileExtension = Path.GetExtension(fileName).TrimStart('.'),
                RequestStream = new MemoryStream(fileData)
            }, HttpMethods.Put);

            // The flag is set last, on the invoice id the create returned.
            await _repositories.CreditorInvoiceRepository.SetImportedFromSystem(invoice.Id, ImportedFromSystem);
            return invoice;
        });
    }

    /// <summary>
    /// Whitespace-only text counts as empty, so blank OCR fields are stored as null rather than as
    /// spaces.
    /// </summary>
    private static string NullIfEmpty(string value) => string.IsNullOrWhiteSpace(value) ? null : value;
}
