/*
 * Fetches a company's VAT filing and payment calendar from the tax authority's SOAP service and
 * maps the reply into the application's own response type. GetCalendar loads settings holding the
 * URIs and certificates, builds a request for the given SE number and date range, wraps it in a
 * certificate-based SOAP envelope and posts it with a log entry. The reply is parsed and its
 * signature checked against the service certificate before MapResponse deserializes it.
 * MapResponse turns the numeric frequency codes into enum values through SetFrequencyCode. One
 * timestamp and one transaction id are reused for the request, the log entry and the returned
 * result.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using WorkBook.Integration.Skat.Logic.Client;
using WorkBook.Integration.Skat.Logic.Client.RequestBodyCreators;
using WorkBook.Integration.Skat.Logic.Settings;
using WorkBook.Integration.Skat.Logic.Shared;
using WorkBook.Integration.Skat.Logic.Types.GetCalendar.Request;
using WorkBook.Integration.Skat.Logic.Types.GetCalendar.Response;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Integration.Skat.Logic.GetCompanyVatCalendar
{
    /// <summary>
    /// Holds only injected collaborators; all per-call state lives in locals of GetCalendar.
    /// </summary>
    public class GetCompanyVatCalendarLogic : IGetCompanyVatCalendarLogic
    {
        private readonly ISkatSettingsLogic _skatSettingsLogic;
        private readonly ISkatHttpClient _skatHttpClient;
        private readonly ISkatValidationHandler _validationHandler;
        private readonly ISkatClientHelper _skatClientHelper;

        public GetCompanyVatCalendarLogic(ISkatSettingsLogic skatSettingsLogic, ISkatHttpClient skatHttpClient, ISkatValidationHandler validationHandler, ISkatClientHelper skatClientHelper)
        {
            _skatSettingsLogic = skatSettingsLogic;
            _skatHttpClient = skatHttpClient;
            _validationHandler = validationHandler;
            _skatClientHelper = skatClientHelper;
        }

        /// <summary>
        /// userId is recorded as the log entry's ResourceId. The returned wrapper carries the
        /// mapped calendar, any advices, and the transaction id and time that were sent in the
        /// request, so callers can match the result to the log.
        /// </summary>
        public async Task<SkatResponse<SkatGetCompanyCalendarResponse>> GetCalendar(string seNumber, DateTime from, DateTime to, int userId)
        {
            // Settings are fetched on every call, so a missing loader or a bad URI setting throws
            // here before any request is built.
            var settings = await _skatSettingsLogic.GetSkatSettings();

            var transactionId = Guid.NewGuid().ToString();
            // This one value is the log date, the request's transaction time, the envelope
            // creation time and the returned TransactionTime, so all four agree exactly.
            var dtNow = DateTimeOffset.UtcNow.UtcDateTime;

            var logEntry = new DataAccess.Models.SkatVatReturnLogModel
            {
                Action = nameof(SkatVatReturnAction.GetCalendar),
                Date = dtNow,
                ResourceId = userId
            };

            var soapEnvelopeCreator = new SoapEnvelopeCreator(settings.ClientCertificate);

            // The Specified flags must be true for XmlSerializer to write the optional date
            // elements; otherwise they are left out of the request. SpecifyKind only relabels the
            // kind and does not shift the clock, so local midnight is sent as midnight UTC.
            var requestType = new VirksomhedKalenderHent_IType
            {
                AngivelseBetalingFristHentFra = new VirksomhedKalenderHent_ITypeAngivelseBetalingFristHentFra
                {
                    SoegeDatoFraDate = DateTime.SpecifyKind(from, DateTimeKind.Utc), // The user's time zone is unknown, so the dates are assumed to be in UTC
                    SoegeDatoTilDate = DateTime.SpecifyKind(to, DateTimeKind.Utc),
                    SoegeDatoFraDateSpecified = true,
                    SoegeDatoTilDateSpecified = true
                },
                AngivelseTypeNavn = "Moms",
                HovedOplysninger = new HovedOplysningerType
                {
                    TransaktionIdentifikator = transactionId,
                    TransaktionTid = dtNow,
                    TransaktionTidSpecified = true
                },
                VirksomhedSENummerIdentifikator = seNumber
            };

            var requestBodyCreator = new GetCalendarRequestBodyCreator(requestType);

            var soapEnvelope = soapEnvelopeCreator.CreateSoapEnvelope(requestBodyCreator, dtNow);

            // GetCalendarUri is not null here because SetUris either sets it or throws.
            var response = await _skatHttpClient.PostRequest(settings.GetCalendarUri!, soapEnvelope, logEntry);

            // Whitespace is preserved so the document keeps the exact signed content; normalising
            // it would break the signature check below.
            var responseXml = new XmlDocument
            {
                PreserveWhitespace = true
            };

            responseXml.LoadXml(response);
            // Runs before MapResponse, so the content is only mapped after the check against the
            // service certificate.
            _skatClientHelper.CheckCertificateSignature(responseXml, settings.ServiceCertificate!);

            var calendarResponse = MapResponse(responseXml);
            // Failures are handled first, and advices are collected only after that call returns.
            _validationHandler.CheckFailures(calendarResponse.MainInformation.FailStructure);
            var advice = _validationHandler.CheckAdvices(calendarResponse.MainInformation.AdviseStructure);

            return new SkatResponse<SkatGetCompanyCalendarResponse>
            {
                Response = calendarResponse,
                TransactionId = transactionId,
                TransactionTime = dtNow,
                Advice = advice
            };
        }

        /// <summary>
        /// Throws WorkBookServerException when the reply has no Body element or deserialization
        /// yields null.
        /// </summary>
        private SkatGetCompanyCalendarResponse MapResponse(XmlDocument xmlDocument)
        {
            // The "*" namespace matches Body in any namespace; when none is found the indexer
            // yields null, the pattern fails and the method throws.
            if (xmlDocument.GetElementsByTagName("Body", "*")[0] is not XmlElement responseNode)
            {
                throw new WorkBookServerException("Could not find the Body node in the response XML");
            }

            var serializer = new XmlSerializer(typeof(VirksomhedKalenderHent_OType));
            VirksomhedKalenderHent_OType response;

            // InnerXml drops the Body wrapper so the serializer sees the payload element as its
            // root.
            using (TextReader reader = new StringReader(responseNode.InnerXml))
            {
                response = (VirksomhedKalenderHent_OType)serializer.Deserialize(reader);
            }

            if (response is null)
            {
                throw new WorkBookServerException("Could not map the response for GetCompanyVatCalendar");
            }

            var dtResponse = new SkatGetCompanyCalendarResponse
            {
                CompanySeNumber = response.VirksomhedSENummerIdentifikator,
                DutyCode = response.PligtKode,
                MainInformation = new MainInformation
                {
                    ServiceId = response.HovedOplysningerSvar.ServiceIdentifikator,
                    TransactionId = response.HovedOplysningerSvar.TransaktionIdentifikator,
                    TransactionTime = response.HovedOplysningerSvar.TransaktionTidSpecified ? response.HovedOplysningerSvar.TransaktionTid : null,
                    TransactionTimeSpecified = response.HovedOplysningerSvar.TransaktionTidSpecified
                }
            };

            // The mixed answer structure is split into advice and failure lists, which GetCalendar
            // then hands to the validation handler.
            var (advices, fails) = SkatSvarStructureHelper.MapSvarStructure<AdvisStrukturType, FejlStrukturType>(response.HovedOplysningerSvar.SvarStruktur);
            dtResponse.MainInformation.AdviseStructure = advices;
            dtResponse.MainInformation.FailStructure = fails;

            // A reply without a frequency list still returns header data, advices and failures,
            // and CompanyCalendarFrequencyIndication is left unset.
            if (response.AngivelseFrekvensListe is null)
            {
                return dtResponse;
            }

            // Each frequency entry becomes one FrequencyIndication, with its payment deadlines
            // copied one to one. The raw code is kept in FrequencyCodeString next to the parsed
            // enum, which may be null.
            dtResponse.CompanyCalendarFrequencyIndication = response.AngivelseFrekvensListe.Select(x => new FrequencyIndication
            {
                FrequencyRatioValidDatesSpecified = x.AngivelseFrekvensForholdGyldigTilDateSpecified,
                FrequencyRatioValidFrom = x.AngivelseFrekvensForholdGyldigFraDate,
                FrequencyRatioValidTo = x.AngivelseFrekvensForholdGyldigTilDate,
                FrequencyCodeString = x.AngivelseFrekvensTypeCode,
                FrequencyCode = SetFrequencyCode(x.AngivelseFrekvensTypeCode),
                PaymentDeadlines = x.AngivelseBetalingFristDatoListe.Select(y => new PaymentDeadLine
                {
                    PaymentDueDateSpecified = y.AngivelseFristKalenderBetalingDatoSpecified,
                    DeadLineDueDateSpecified = y.AngivelseFristKalenderForfaldDatoSpecified,
                    VatStatementDeadlineCalendarStartDate = y.AngivelseFristKalenderFristDato,
                    VatStatementDeadlineCalendarDueDate = y.AngivelseFristKalenderForfaldDato,
                    VatStatementPaymentDueDate = y.AngivelseFristKalenderBetalingDato
                }).ToList()
            }).ToList();

            return dtResponse;
        }

        /// <summary>
        /// A non-numeric code, or a number with no matching enum member, gives null; the raw text
        /// is still available in FrequencyCodeString.
        /// </summary>
        private SkatVatReturnFrequencyCode? SetFrequencyCode(string originalCode)
        {
            if (int.TryParse(originalCode, out var intCode) && Enum.IsDefined(typeof(SkatVatReturnFrequencyCode), intCode))
            {
                return (SkatVatReturnFrequencyCode)intCode;
            }

            return null;
        }
    }
}
