/*
 * Submits a VAT return to Skat and turns the signed SOAP reply into a SkatResponse. SubmitVat
 * loads the settings and creates a fresh transaction id and one UTC timestamp, which are shared by
 * the log entry, the request header and the result. It wraps the mapped request in an envelope
 * built with the client certificate and posts it. It checks the reply's signature against the
 * service certificate before mapping it. Failures in the reply end in an exception from the
 * validation handler, while advices return as text on the result.
 */
namespace WorkBook.Integration.Skat.Logic.SubmitVatReturns
{
    using System;
    using System.IO;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using WorkBook.Integration.Skat.DataAccess.Models;
    using WorkBook.Integration.Skat.Logic.Client;
    using WorkBook.Integration.Skat.Logic.Client.RequestBodyCreators;
    using WorkBook.Integration.Skat.Logic.Settings;
    using WorkBook.Integration.Skat.Logic.Shared;
    using WorkBook.Integration.Skat.Logic.Types.Shared;
    using WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Request;
    using WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Response;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.Exceptions;

    public class SubmitVatReturnsLogic : ISubmitVatReturnsLogic
    {
        private readonly ISkatSettingsLogic _skatSettingsLogic;
        private readonly ISkatHttpClient _skatHttpClient;
        private readonly ISkatValidationHandler _validationHandler;
        private readonly ISkatClientHelper _skatClientHelper;

        public SubmitVatReturnsLogic(ISkatSettingsLogic skatSettingsLogic, ISkatHttpClient skatHttpClient, ISkatValidationHandler validationHandler, ISkatClientHelper skatClientHelper)
        {
            _skatSettingsLogic = skatSettingsLogic;
            _skatHttpClient = skatHttpClient;
            _validationHandler = validationHandler;
            _skatClientHelper = skatClientHelper;
        }

        /// <summary>
        /// Returns only if the reply has no failure entries, because CheckFailures throws
        /// otherwise. Nothing is caught here, so errors from any step reach the caller.
        /// </summary>
        public async Task<SkatResponse<SkatVatReturnResponse>> SubmitVat(SkatVatReturnDTO data)
        {
            var settings = await _skatSettingsLogic.GetSkatSettings();

            // Prepare data for log
            string transactionId = Guid.NewGuid().ToString();
            // The time is captured once so that the log, the envelope, the request header and the
            // returned TransactionTime all carry the same instant.
            DateTime dtNow = DateTime.UtcNow;
            // The log model is handed to PostRequest, with ResourceId taken from the user id on
            // the DTO.
            var log = new SkatVatReturnLogModel
            {
                Action = SkatVatReturnAction.SubmitVatReturns.ToString(),
                Date = dtNow,
                ResourceId = data.UserId
            };

            // Prepare request
            var soapEnvelopeCreator = new SoapEnvelopeCreator(settings.ClientCertificate);
            // The request body gets the same transaction id and time that are returned to the
            // caller, which lets a reply be matched to its submission.
            var requestBodyCreator = new SubmitVatReturnsRequestBodyCreator(MapRequest(data, dtNow, transactionId));
            string request = soapEnvelopeCreator.CreateSoapEnvelope(requestBodyCreator, dtNow);

            // Send request
            string response = await _skatHttpClient.PostRequest(settings.SubmitVatReturnsUri, request, log);

            // Verify response
            var xmlDocument = new XmlDocument
            {
                PreserveWhitespace = true
            };
            // PreserveWhitespace keeps the reply text exactly as received, which XML signature
            // checking depends on. LoadXml throws on malformed text.
            xmlDocument.LoadXml(response);
            // This runs before any mapping, so no field of the reply is read until the signature
            // has been checked.
            _skatClientHelper.CheckCertificateSignature(xmlDocument, settings.ServiceCertificate);

            // Map response
            var skatResponse = MapResponse(xmlDocument);
            // Failures are checked before advices, so when a reply has both, an exception is
            // raised and the advice text is never returned.
            _validationHandler.CheckFailures(skatResponse.MainInformation.FailStructure);
            string advice = _validationHandler.CheckAdvices(skatResponse.MainInformation.AdviseStructure);

            return new SkatResponse<SkatVatReturnResponse>
            {
                Response = skatResponse,
                TransactionId = transactionId,
                TransactionTime = dtNow,
                Advice = advice
            };
        }

        /// <summary>
        /// Builds the serialisable request with a header holding the transaction id and time, then
        /// the company SE number, the period and the amounts as text. TransaktionTidSpecified must
        /// be true, or XmlSerializer leaves TransaktionTid out.
        /// </summary>
        private ModtagMomsangivelseForeloebig_IType MapRequest(SkatVatReturnDTO data, DateTime dtNow, string transactionId)
        {
            var foreloebigRequest = new ModtagMomsangivelseForeloebig_IType
            {
                HovedOplysninger = new HovedOplysningerType
                {
                    TransaktionIdentifikator = transactionId,
                    TransaktionTid = dtNow,
                    TransaktionTidSpecified = true
                }
            };

            // SpecifyKind only relabels the period dates as UTC and does not shift them, so a
            // midnight value stays midnight in the request.
            foreloebigRequest.Angivelse = new ModtagMomsangivelseForeloebig_ITypeAngivelse
            {
                AngiverVirksomhedSENummer = new AngiverVirksomhedSENummerType
                {
                    VirksomhedSENummerIdentifikator = data.CompanySENumber
                },
                Angivelsesoplysninger = new ModtagMomsangivelseForeloebig_ITypeAngivelseAngivelsesoplysninger
                {
                    AngivelsePeriodeFraDato = DateTime.SpecifyKind(data.PeriodFrom, DateTimeKind.Utc),
                    AngivelsePeriodeTilDato = DateTime.SpecifyKind(data.PeriodTo, DateTimeKind.Utc),
                },
            };

            // Each nullable amount maps to null when absent and otherwise to its text, so 12500
            // becomes "12500". No decimal point is added, because the values are whole numbers.
            foreloebigRequest.Angivelse.Angivelsesafgifter = new ModtagMomsangivelseForeloebig_ITypeAngivelseAngivelsesafgifter
            {
                MomsAngivelseMomsEUKoebBeloeb = data.VatOnGoodsPurchase.HasValue
                    ? data.VatOnGoodsPurchase.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseMomsEUYdelserBeloeb = data.VatOnServicesPurchase.HasValue
                    ? data.VatOnServicesPurchase.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseSalgsMomsBeloeb = data.OutputVat.ToString(),
                MomsAngivelseKoebsMomsBeloeb = data.InputVat.ToString(),
                MomsAngivelseOlieAfgiftBeloeb = data.OilAndBottledGasTax.HasValue
                    ? data.OilAndBottledGasTax.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseElAfgiftBeloeb = data.ElectricityTax.HasValue
                    ? data.ElectricityTax.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseGasAfgiftBeloeb = data.NaturalAndTownGasTax.HasValue
                    ? data.NaturalAndTownGasTax.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseKulAfgiftBeloeb = data.CoalTax.HasValue
                    ? data.CoalTax.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseCO2AfgiftBeloeb = data.CO2Tax.HasValue
                    ? data.CO2Tax.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseVandAfgiftBeloeb = data.WaterTax.HasValue
                    ? data.WaterTax.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseEUKoebBeloeb = data.BoxAGoods.HasValue
                    ? data.BoxAGoods.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseEUSalgBeloebVarerBeloeb = data.BoxBGoodsEUReportedToEuExVat.HasValue
                    ? data.BoxBGoodsEUReportedToEuExVat.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseIkkeEUSalgBeloebVarerBeloeb = data.BoxBGoodsEUNotReportedToEuExVat.HasValue
                    ? data.BoxBGoodsEUNotReportedToEuExVat.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseEUKoebYdelseBeloeb = data.BoxAServices.HasValue
                    ? data.BoxAServices.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseEUSalgYdelseBeloeb = data.BoxBServices.HasValue
                    ? data.BoxBServices.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseEksportOmsaetningBeloeb = data.BoxC.HasValue
                    ? data.BoxC.GetValueOrDefault().ToString()
                    : null,
                MomsAngivelseAfgiftTilsvarBeloeb = data.Total.ToString(),
            };

            return foreloebigRequest;
        }

        private SkatVatReturnResponse MapResponse(XmlDocument xmlDocument)
        {
            // Takes the first element named Body in any namespace. If there is none, the indexer
            // gives null, the pattern test fails, and a server exception is thrown.
            if (xmlDocument.GetElementsByTagName("Body", "*")[0] is not XmlElement bodyXmlElement)
            {
                throw new WorkBookServerException($"Could not find the Body node in the response XML");
            }

            // The serializer reads the Body's inner XML as the reply type. A root element that
            // does not match that type makes Deserialize throw an InvalidOperationException.
            var xmlSerializer = new XmlSerializer(typeof(ModtagMomsangivelseForeloebig_OType));

            ModtagMomsangivelseForeloebig_OType response;
            using (StringReader reader = new StringReader(bodyXmlElement.InnerXml))
            {
                response = (ModtagMomsangivelseForeloebig_OType)xmlSerializer.Deserialize(reader);
            }

            if (response == null)
            {
                throw new WorkBookServerException($"Could not map the response for SubmitVatReturns.");
            }

            // DeepLink is null when the reply has no Dybtlink. TransactionTime stays null unless
            // the reply marked it as present, because an absent time would otherwise read as
            // DateTime's default value.
            var skatResponse = new SkatVatReturnResponse
            {
                TransactionId = response.TransaktionIdentifier,
                DeepLink = response.Dybtlink?.UrlIndicator,
                MainInformation = new Types.SubmitVatReturns.Response.MainInformation
                {
                    ServiceId = response.HovedOplysningerSvar.ServiceIdentifikator,
                    TransactionId = response.HovedOplysningerSvar.TransaktionIdentifikator,
                    TransactionTime = response.HovedOplysningerSvar.TransaktionTidSpecified ? response.HovedOplysningerSvar.TransaktionTid : null,
                    TransactionTimeSpecified = response.HovedOplysningerSvar.TransaktionTidSpecified
                },
            };

            (var adviceSvarStructures, var failSvarStructures) = SkatSvarStructureHelper.MapSvarStructure<AdvisStrukturType, FejlStrukturType>(response.HovedOplysningerSvar.SvarStruktur);

            // Both lists are always set, and they are empty rather than null, which CheckFailures
            // and CheckAdvices rely on because they call Any() directly.
            skatResponse.MainInformation.AdviseStructure = adviceSvarStructures;
            skatResponse.MainInformation.FailStructure = failSvarStructures;

            return skatResponse;
        }
    }
}
