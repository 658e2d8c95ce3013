/*
 * Exposes Skat VAT return endpoints to authenticated users and forwards each request to one
 * SkatLogic instance. The constructor builds that logic by hand from repositories, a Skat
 * integration service and a finance documents service. All of these share the base service's
 * connector, settings and message provider, and the certificates loader is resolved from the
 * ServiceStack container. Each handler awaits a single logic call and returns its result
 * unchanged.
 */
using System.Threading.Tasks;
using ServiceStack;
using System.Collections.Generic;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.SKAT;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.FinanceAdministration.Logic.Skat;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Integration.Skat.Logic.Settings;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat;

namespace WorkBook.FinanceAdministration.Module.Services;

[Authenticate]
public class SkatService : WorkBookService
{
    /// <summary>
    /// Created per service instance in the constructor; every handler reads it and none replaces
    /// it.
    /// </summary>
    private readonly ISkatLogic _skatLogic;

    public SkatService()
    {
        var skatCertificatesLoader = HostContext.Resolve<ISkatCertificatesLoader>();
        _skatLogic = new SkatLogic(
            new SkatVatReturnRepository(_dbConnector),
            new SkatIntegrationService(skatCertificatesLoader, _applicationSettings, _messageProvider, _dbConnector),
            new CompanyRepository(_dbConnector),
            _messageProvider,
            _dbConnector,
            _settingsAccessChecker,
            _userSessionProvider,
            new FinanceDocumentsService(_runInProcessExecutor,
                _workbookResolver,
                _configurationFromDb),
            _configurationFromDb);
    }

    /// <summary>
    /// Role "2" is required here and on every handler except the file name existence check, which
    /// relies only on the class-level authentication.
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<SkatVatReturnDto>> Get(SkatVatReturnsRequest request)
    {
        return await _skatLogic.GetSkatVatReturns(request.CompanyId);
    }

    [RequiredRole("2")]
    public async Task<List<SkatVatReturnDto>> Get(SkatGetVatReturnCalendarRequest request)
    {
        return await _skatLogic.GetSkatVatReturnCalendar(request.CompanyId, request.From, request.To);
    }

    [RequiredRole("2")]
    public async Task<SkatVatReturnDto> Get(SkatGetVatReturnReceiptRequest request)
    {
        return await _skatLogic.GetVatReceipt(request.SkatVatReturnId);
    }

    [RequiredRole("2")]
    public async Task<SkatVatReturnDto> Post(SkatCompanyVatReturnSubmitRequest request)
    {
        return await _skatLogic.SubmitVatReturn(request);
    }

    /// <summary>
    /// Answers whether the logic finds a VAT return for this company and receipt file name.
    /// </summary>
    public async Task<bool> Get(SkatGetVatReturnExistsByCompanyIdAndFileNameRequest request)
    {
        return await _skatLogic.VatReturnExistsByCompanyIdAndFileName(request.CompanyId, request.ReceiptFileName);
    }

    [RequiredRole("2")]
    public async Task<SkatVatReturnDto> Patch(SkatVatReturnUpdatePeriodDatesRequest request)
    {
        return await _skatLogic.UpdatePeriodDates(request);
    }
}
