using System;
using System.Threading.Tasks;
using WorkBook.Integration.Skat.DataAccess.Repositories;
using WorkBook.Integration.Skat.Logic.Client;
using WorkBook.Integration.Skat.Logic.GetCompanyVatCalendar;
using WorkBook.Integration.Skat.Logic.Log;
using WorkBook.Integration.Skat.Logic.Settings;
using WorkBook.Integration.Skat.Logic.Shared;
using WorkBook.Integration.Skat.Logic.SubmitVatReturns;
using WorkBook.Integration.Skat.Logic.Types.GetCalendar.Response;
using WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Response;
using WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Response;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Integration.Skat.Logic
{
    /// <summary>
    /// The three service operations behind one entry point, as 087's SkatService makes it (certificate loader, application
    /// settings, message provider, connector): one settings logic (certificates from the loader, endpoints from the
    /// settings), one call log on the connector, one client helper, HTTP client and validation handler shared by the
    /// calendar, receipt and submission logics, each of which does the call.
    /// </summary>
    public class SkatIntegrationService : ISkatIntegrationService
    {
        private readonly IGetCompanyVatCalendarLogic _getCompanyVatCalendarLogic;
        private readonly IGetVatReceiptLogic _getVatReceiptLogic;
        private readonly ISubmitVatReturnsLogic _submitVatReturnsLogic;

        public SkatIntegrationService(ISkatCertificatesLoader skatCertificatesLoader, IApplicationSettings applicationSettings, IMessageProvider messageProvider, IDbConnector dbConnector)
        {
            var skatSettingsLogic = new SkatSettingsLogic(applicationSettings, skatCertificatesLoader, messageProvider);
            var skatClientHelper = new SkatClientHelper(messageProvider, new SkatVatReturnLogLogic(new SkatVatReturnLogRepository(dbConnector)));
            var skatHttpClient = new SkatHttpClient(skatClientHelper);
            var validationHandler = new SkatValidationHandler(messageProvider);

            _getCompanyVatCalendarLogic = new GetCompanyVatCalendarLogic(skatSettingsLogic, skatHttpClient, validationHandler, skatClientHelper);
            _getVatReceiptLogic = new GetVatReceiptLogic(skatSettingsLogic, skatHttpClient, validationHandler, skatClientHelper);
            _submitVatReturnsLogic = new SubmitVatReturnsLogic(skatSettingsLogic, skatHttpClient, validationHandler, skatClientHelper);
        }

        public Task<SkatResponse<SkatGetCompanyCalendarResponse>> GetCalendar(string seNumber, DateTime from, DateTime to, int userId)
            => _getCompanyVatCalendarLogic.GetCalendar(seNumber, from, to, userId);

        public Task<SkatResponse<SkatVatReceiptResponse>> GetVatReceipt(string submitedVatTransactionId, string seNumber, int userId)
            => _getVatReceiptLogic.GetVatReceipt(submitedVatTransactionId, seNumber, userId);

        public Task<SkatResponse<SkatVatReturnResponse>> SubmitVat(SkatVatReturnDTO data)
            => _submitVatReturnsLogic.SubmitVat(data);
    }
}
