/*
 * Sends a Pagero application response for a creditor invoice identified by company and voucher
 * number, and keeps a log row for each attempt. Sending runs in a fixed order: validate the codes,
 * build the response and overlay the caller's codes, insert a log row marked unsuccessful, then
 * send and update that row with the outcome. Because the row is written before sending, a send
 * that returns false or throws still leaves a record with ResponseSuccess false. A second public
 * method reads those rows back for an invoice as DTOs.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using WorkBook.Integration.Pagero.Logic.Conversion.ApplicationResponse.Contracts;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero;

public class PageroApplicationResponseLogic
{
    private readonly IUserSessionProvider _userSessionProvider;
    private readonly IPageroOutboundLogic _pageroOutboundLogic;
    private readonly IPageroApplicationResponseRepository _applicationResponseRepository;
    private readonly ICreditorInvoiceRepository _creditorInvoiceRepository;
    private readonly IDateTimeProvider _dateTimeProvider;

    public PageroApplicationResponseLogic(IUserSessionProvider userSessionProvider,
        IPageroOutboundLogic pageroOutboundLogic,
        IPageroApplicationResponseRepository repository,
        ICreditorInvoiceRepository creditorInvoiceRepository,
        IDateTimeProvider dateTimeProvider)
    {
        _userSessionProvider = userSessionProvider;
        _pageroOutboundLogic = pageroOutboundLogic;
        _applicationResponseRepository = repository;
        _creditorInvoiceRepository = creditorInvoiceRepository;
        _dateTimeProvider = dateTimeProvider;
    }

    public async Task<bool> SendApplicationResponseToPagero(int companyId, string voucherNumber, string responseCode, string reasonCode, string statusReason)
    {
        // Validation throws a ValidationException on bad input, so nothing is built, logged or
        // sent in that case.
        Validate(responseCode, reasonCode, statusReason);

        var applicationResponse = await BuildResponse(companyId, voucherNumber, responseCode, reasonCode, statusReason);

        var logEntry = await InsertLogEntry(companyId, voucherNumber, applicationResponse);

        return await SendApplicationResponseAndUpdateLogOnSuccess(logEntry, applicationResponse, companyId);
    }

    private void Validate(string responseCode, string reasonCode, string statusReason)
    {
        var validator = new PageroApplicationResponseValidator();

        validator.ValidateResponseCodeAndReasonCode(responseCode, reasonCode, statusReason);
    }

    private async Task<ApplicationResponseDTO> BuildResponse(int companyId, string voucherNumber, string responseCode, string reasonCode, string statusReason)
    {
        // The outbound logic supplies the base response, including InvoiceIdentifier, and the
        // three caller values then overwrite its code fields.
        var applicationResponse = await _pageroOutboundLogic.BuildApplicationResponse(voucherNumber, companyId);

        applicationResponse.ResponseCode = responseCode;
        applicationResponse.ReasonCode = reasonCode;
        applicationResponse.StatusReason = statusReason;

        return applicationResponse;
    }

    private async Task<PageroApplicationResponseModel> InsertLogEntry(int companyId, string voucherNumber, ApplicationResponseDTO applicationResponse)
    {
        // The invoice id is resolved from voucher number and company so the log row links to the
        // internal invoice as well as the Pagero identifier.
        var invoiceId = await _creditorInvoiceRepository.GetIdByVoucherNumberAndCompany(voucherNumber, companyId);

        // ResponseSuccess starts false and is only changed from the send result later, so the row
        // stays false if the send never completes.
        var logEntry = new PageroApplicationResponseModel()
        {
            CreateDate = _dateTimeProvider.UtcNow,
            CreateResourceId = _userSessionProvider.UserSession.UserId,
            InvoiceId = invoiceId,
            PageroInvoiceId = applicationResponse.InvoiceIdentifier,
            ResponseCode = applicationResponse.ResponseCode,
            ResponseSuccess = false,
            StatusReason = applicationResponse.StatusReason,
            StatusReasonCode = applicationResponse.ReasonCode
        };

        // Add returns the new row's key, and storing it on the model lets the later Update target
        // the same row.
        logEntry.Id = await _applicationResponseRepository.Add(logEntry);

        return logEntry;
    }

    private async Task<bool> SendApplicationResponseAndUpdateLogOnSuccess(PageroApplicationResponseModel logEntry, ApplicationResponseDTO applicationResponse, int companyId)
    {
        var responseSuccess = await _pageroOutboundLogic.SendApplicationResponse(applicationResponse, companyId);

        logEntry.ResponseSuccess = responseSuccess;

        // The update runs after every completed send whatever its result, so the row records both
        // true and false outcomes.
        await _applicationResponseRepository.Update(logEntry);

        return logEntry.ResponseSuccess;
    }

    public async Task<List<ApplicationResponseLogDto>> GetApplicationResponseLogs(int companyId, string voucherNumber)
    {
        var invoiceId = await _creditorInvoiceRepository.GetIdByVoucherNumberAndCompany(voucherNumber, companyId);

        // Rows are filtered only by invoice id, so every logged attempt for that invoice is
        // returned, each mapped one to one by ConvertModelToDTO.
        return (await _applicationResponseRepository.GetByInvoiceId(invoiceId))
            .Select(ConvertModelToDTO)
            .ToList();
    }

    /// <summary>
    /// Copies each stored column of a log row into the DTO; being static, it can be passed as a
    /// method group to Select.
    /// </summary>
    public static ApplicationResponseLogDto ConvertModelToDTO(PageroApplicationResponseModel model)
    {
        return new ApplicationResponseLogDto()
        {
            Id = model.Id,
            InvoiceId = model.InvoiceId,
            PageroInvoiceId = model.PageroInvoiceId,
            CreateDate = model.CreateDate,
            CreateResourceId = model.CreateResourceId,
            ResponseCode = model.ResponseCode,
            StatusReasonCode = model.StatusReasonCode,
            StatusReason = model.StatusReason,
            ResponseSuccess = model.ResponseSuccess
        };
    }
}
