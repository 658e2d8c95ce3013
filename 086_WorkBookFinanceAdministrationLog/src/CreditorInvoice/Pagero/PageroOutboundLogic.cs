/*
 * Gathers the data for an application response to an inbound creditor invoice, then posts it.
 * BuildApplicationResponse finds the invoice by voucher number and company and loads its stored
 * inbound record through IPageroInboundInvoiceDataLogic. It deserializes that record's JSON
 * document and combines company, country, responsible and creditor data into an
 * ApplicationResponseDTO, throwing WorkBookMessageException when a required piece is missing.
 * SendApplicationResponse converts such a DTO with PUFApplicationResponseConverter and posts it
 * through a client the factory creates for that one call. The dependencies are set once in the
 * constructor and only read afterwards.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Country;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice;
using WorkBook.Integration.Pagero.Logic.Client;
using WorkBook.Integration.Pagero.Logic.Client.PageroClient;
using WorkBook.Integration.Pagero.Logic.Client.DTO;
using WorkBook.Integration.Pagero.Logic.Conversion.ApplicationResponse;
using WorkBook.Integration.Pagero.Logic.Conversion.ApplicationResponse.Contracts;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero
{
    public class PageroOutboundLogic : IPageroOutboundLogic
    {
        private readonly IPageroClientFactory _pageroClientFactory;
        /// <summary>
        /// The authentication logic and both settings sources are only passed on to the client
        /// factory, while the message provider is also used for error texts.
        /// </summary>
        private readonly IPageroAuthenticationLogic _pageroAuthenticationLogic;
        private readonly IPageroInboundInvoiceDataLogic _pageroInboundInvoiceDataLogic;
        private readonly IMessageProvider _messageProvider;
        private readonly ICreditorInvoiceRepository _creditorInvoiceRepository;        
        private readonly ICountryRepository _countryRepository;        
        private readonly ICompanyRepository _companyRepository;
        private readonly IFinancialPartnerRepository _financialPartnerRepository;
        private readonly IApplicationSettings _applicationSettings;
        private readonly IConfigurationFromDbGetter _configurationFromDbGetter;

        public PageroOutboundLogic(IPageroClientFactory pageroClientFactory,
                                    IPageroAuthenticationLogic pageroAuthenticationLogic,
                                    IPageroInboundInvoiceDataLogic pageroInboundInvoiceDataLogic,
                                    IMessageProvider messageProvider,
                                    ICreditorInvoiceRepository creditorInvoiceRepository,
                                    ICountryRepository countryRepository,
                                    ICompanyRepository companyRepository,
                                    IFinancialPartnerRepository financialPartnerRepository,
                                    IApplicationSettings applicationSettings,
                                    IConfigurationFromDbGetter configurationFromDbGetter)
        {
            _pageroClientFactory = pageroClientFactory;
            _pageroAuthenticationLogic = pageroAuthenticationLogic;
            _pageroInboundInvoiceDataLogic = pageroInboundInvoiceDataLogic;
            _messageProvider = messageProvider;
            _creditorInvoiceRepository = creditorInvoiceRepository;            
            _countryRepository = countryRepository;            
            _companyRepository = companyRepository;
            _financialPartnerRepository = financialPartnerRepository;        
            _applicationSettings = applicationSettings;
            _configurationFromDbGetter = configurationFromDbGetter;
        }

        /// <summary>
        /// Only reads data and returns an unsent DTO. The checks run in a fixed order (invoice,
        /// stored inbound record, creditor, creditor registration number), so the first missing
        /// piece decides which error is thrown.
        /// </summary>
        public async Task<ApplicationResponseDTO> BuildApplicationResponse(string voucherNumber, int companyId)
        {
            var invoice = await _creditorInvoiceRepository.GetByVoucherNumberAndCompanyId(voucherNumber, companyId);
            if (invoice == null)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(_messageProvider.GetMessage(WorkBook.Shared.Constants.MessageEnum.InvoiceCouldNotBeFoundMessage), WorkBook.Shared.Constants.MessageEnum.InvoiceCouldNotBeFoundMessage);
            }          

            // The stored record is keyed by the invoice's internal Id, not the voucher number. An
            // invoice that exists but has no stored record gets the same not-found message as a
            // missing invoice.
            var pageroInvoice = await _pageroInboundInvoiceDataLogic.GetData(invoice.Id);

            if (pageroInvoice == null)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(_messageProvider.GetMessage(WorkBook.Shared.Constants.MessageEnum.InvoiceCouldNotBeFoundMessage),
                    WorkBook.Shared.Constants.MessageEnum.InvoiceCouldNotBeFoundMessage);
            }

            // InvoicePageroData holds the document as JSON, and only DocumentInfo.IssueDate is
            // used from it below.
            var pageroInvoiceData = JsonConvert.DeserializeObject<PageroDocument>(pageroInvoice.InvoicePageroData);
            var company = await _companyRepository.GetById(companyId);
            // A company without CountryId gets a null CompanyCountry instead of a lookup, and the
            // creditor's country below follows the same pattern.
            var companyCountry = company.CountryId == null ? null : await _countryRepository.GetById(company.CountryId.Value);
            var companyResponsible = await _companyRepository.GetCompanyResponsible(company.Id);            
            // With no VendorId the creditor stays null, so an invoice without a vendor ends in the
            // UnknownCreditorForInvoice error below, whose message is given the voucher number.
            var creditor = invoice.VendorId == null ? null : await _financialPartnerRepository.GetById(invoice.VendorId.Value);

            if (creditor == null)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(_messageProvider.GetMessage(WorkBook.Shared.Constants.MessageEnum.UnknownCreditorForInvoice, voucherNumber),
                                                                         WorkBook.Shared.Constants.MessageEnum.UnknownCreditorForInvoice);
            }
            // A creditor registration number is required. Null and the empty string are both
            // rejected, while whitespace passes.
            if (string.IsNullOrEmpty(creditor.PublicRegistrationNumber))
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(_messageProvider.GetMessage(WorkBook.Shared.Constants.MessageEnum.CreditorPublicRegistrationNumberIsEmpty),
                                                                         WorkBook.Shared.Constants.MessageEnum.CreditorPublicRegistrationNumberIsEmpty);
            }

            var creditorCountry = creditor.CountryId == null ? null : await _countryRepository.GetById(creditor.CountryId.Value);

            return new ApplicationResponseDTO()
            {
                Company = company,
                CompanyCountry = companyCountry,                
                CompanyResponsible = companyResponsible,
                Creditor = creditor,
                CreditorCountry = creditorCountry,
                InvoiceIdentifier = pageroInvoice.PageroInvoiceId,
                InvoiceIssueDate = DateTime.Parse(pageroInvoiceData.DocumentInfo.IssueDate),
                IsCreditNote = invoice.IsCreditNote,
                Date = DateTime.Now
            };
        }

        /// <summary>
        /// Returns only whether the post got a success status code. The response body is not read,
        /// and a non-success status yields false rather than an exception.
        /// </summary>
        public async Task<bool> SendApplicationResponse(ApplicationResponseDTO applicationResponse, int companyId)
        {
            var applicationResponseConverter = new PUFApplicationResponseConverter();
            var applicationResponseXml = applicationResponseConverter.ApplicationResponseToPUF(applicationResponse);

            HttpResponseMessage responseMessage;
            // A new client is created and disposed for each call. responseMessage is declared
            // outside the using block so its status can still be read after disposal.
            using (var pageroClient = await _pageroClientFactory.Create(_pageroAuthenticationLogic, _messageProvider, _applicationSettings, _configurationFromDbGetter))
            {
                responseMessage = await pageroClient.PostApplicationResponse(applicationResponseXml, companyId);
            }

            return responseMessage.IsSuccessStatusCode;
        }
    }
}
