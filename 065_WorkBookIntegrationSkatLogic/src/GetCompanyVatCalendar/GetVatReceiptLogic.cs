/*
 * Fetches the receipt for an earlier VAT submission. It loads the settings, builds a request with
 * a new transaction id, wraps the request in a signed envelope and posts it through
 * ISkatHttpClient, which logs the exchange. The response's signature and certificate are then
 * checked against the configured service certificate before anything is mapped. The SOAP body is
 * deserialized into SkatVatReceiptResponse, failures are checked, advices are collected, and the
 * result is returned together with the transaction id and time used.
 */
using System;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using WorkBook.Integration.Skat.DataAccess.Models;
using WorkBook.Integration.Skat.Logic.Client;
using WorkBook.Integration.Skat.Logic.Client.RequestBodyCreators;
using WorkBook.Integration.Skat.Logic.Settings;
using WorkBook.Integration.Skat.Logic.Shared;
using WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Request;
using WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Response;
using WorkBook.Integration.Skat.Logic.Types.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Integration.Skat.Logic.GetCompanyVatCalendar
{
    public class GetVatReceiptLogic : IGetVatReceiptLogic
    {
        private readonly ISkatSettingsLogic _skatSettingsLogic;
        private readonly ISkatHttpClient _skatHttpClient;
        private readonly ISkatValidationHandler _validationHandler;
        private readonly ISkatClientHelper _skatClientHelper;

        public GetVatReceiptLogic(ISkatSettingsLogic skatSettingsLogic,
            ISkatHttpClient skatHttpClient,
            ISkatValidationHandler validationHandler,
            ISkatClientHelper skatClientHelper)
        {
            _skatSettingsLogic = skatSettingsLogic;
            _skatHttpClient = skatHttpClient;
            _validationHandler = validationHandler;
            _skatClientHelper = skatClientHelper;
        }

        /// <summary>
        /// submitedVatTransactionId names the earlier submission whose receipt is wanted. seNumber
        /// identifies the company, and userId is stored in the log entry as ResourceId.
        /// </summary>
        public async Task<SkatResponse<SkatVatReceiptResponse>> GetVatReceipt(string submitedVatTransactionId, string seNumber, int userId)
        {
            SkatSettings settings = await _skatSettingsLogic.GetSkatSettings();
            // This id is newly generated for this request only. It is sent as
            // TransaktionIdentifikator and returned to the caller, and it is separate from
            // submitedVatTransactionId.
            string transactionId = Guid.NewGuid().ToString();
            // The same instant is used for the log date, the request's TransaktionTid, the
            // envelope Timestamp and the returned TransactionTime. UtcNow matches the Z that the
            // envelope adds.
            DateTime dtNow = DateTime.UtcNow;

            SkatVatReturnLogModel logEntry = new SkatVatReturnLogModel()
            {
                Action = SkatVatReturnAction.GetVatReceipt.ToString(),
                Date = dtNow,
                ResourceId = userId
            };

            SoapEnvelopeCreator soapCreator = new SoapEnvelopeCreator(settings.ClientCertificate);

            // TransaktionTidSpecified must be true, because XmlSerializer writes TransaktionTid
            // only when its Specified flag is set.
            GetVatReceiptRequestBodyCreator requestCreator = new GetVatReceiptRequestBodyCreator(new MomsangivelseKvitteringHent_IType()
            {
                HovedOplysninger = new HovedOplysningerType()
                {
                    TransaktionIdentifikator = transactionId,
                    TransaktionTid = dtNow,
                    TransaktionTidSpecified = true
                },
                TransaktionIdentifier = submitedVatTransactionId,
                Angiver = new MomsangivelseKvitteringHent_ITypeAngiver()
                {
                    VirksomhedSENummerIdentifikator = seNumber
                }
            });

            string envelope = soapCreator.CreateSoapEnvelope(requestCreator, dtNow);
            // PostRequest throws for non-success statuses through HandleErrorResponse, so the text
            // returned here comes from a success response.
            string responseEnvelope = await _skatHttpClient.PostRequest(settings.GetVatReceiptUri, envelope, logEntry);
            XmlDocument responseXml = new XmlDocument();
            // Whitespace is kept so the signed elements are canonicalized from the same text the
            // service digested. Reformatted whitespace would change the digests.
            responseXml.PreserveWhitespace = true;
            responseXml.LoadXml(responseEnvelope);

            // The signature is checked before mapping, so a response that fails either check
            // throws and is never mapped or returned.
            _skatClientHelper.CheckCertificateSignature(responseXml, settings.ServiceCertificate);

            SkatVatReceiptResponse response = MapResponse(responseXml);

            // Failures are checked before advices are read. CheckAdvices returns text that is
            // passed on as the response's Advice.
            _validationHandler.CheckFailures(response.MainInformation.FailStructure);

            string advice = _validationHandler.CheckAdvices(response.MainInformation.AdviseStructure);

            return new SkatResponse<SkatVatReceiptResponse>()
            {
                Response = response,
                TransactionId = transactionId,
                TransactionTime = dtNow,
                Advice = advice
            };
        }

        /// <summary>
        /// Maps the deserialized receipt onto SkatVatReceiptResponse. MainInformation is always
        /// filled, while the PDF and the payment details are filled only when the service sent
        /// them.
        /// </summary>
        private SkatVatReceiptResponse MapResponse(XmlDocument xmlDocument)
        {
            // The first element named Body in any namespace is taken, and its inner XML must be
            // the receipt response element.
            XmlElement? body = xmlDocument.GetElementsByTagName("Body", "*")[0] as XmlElement;
            
            if (body is null)
            {
                throw new WorkBookServerException("Could not find the Body node in the response XML");
            }

            MomsangivelseKvitteringHent_OType? serializedResult;
            XmlSerializer serializer = new(typeof(MomsangivelseKvitteringHent_OType));
            using (StringReader reader = new(body.InnerXml))
            {
                serializedResult = (MomsangivelseKvitteringHent_OType?)serializer.Deserialize(reader);
            }

            if (serializedResult is null)
            {
                throw new WorkBookServerException("Could not map the response for GetVatReceipt");
            }

            // TransactionTime is null unless the service marked it as specified, so an unset value
            // is never passed on as a default DateTime.
            SkatVatReceiptResponse skatResponse = new()
            {
                MainInformation = new MainInformation()
                {
                    ServiceId = serializedResult.HovedOplysningerSvar.ServiceIdentifikator,
                    TransactionId = serializedResult.HovedOplysningerSvar.TransaktionIdentifikator,
                    TransactionTime = serializedResult.HovedOplysningerSvar.TransaktionTidSpecified
                        ? serializedResult.HovedOplysningerSvar.TransaktionTid
                        : null,
                    TransactionTimeSpecified = serializedResult.HovedOplysningerSvar.TransaktionTidSpecified
                }
            };

            (var adviceInformation, var failInformation) = SkatSvarStructureHelper.MapSvarStructure<AdvisStrukturType, FejlStrukturType>(serializedResult.HovedOplysningerSvar.SvarStruktur);

            skatResponse.MainInformation.AdviseStructure = adviceInformation;
            skatResponse.MainInformation.FailStructure = failInformation;

            // PdfBytes stays unset when the response holds no PDF receipt.
            if(serializedResult.PDFkvittering != null)
            {
                skatResponse.PdfBytes = new PdfFileBytes()
                {
                    FileBytes = serializedResult.PDFkvittering.DokumentFilIndholdData
                };
            }

            // PaymentInformation is set only when payment details exist. OcrLine is always created
            // inside it, but its three fields are null when the OCR line is missing.
            if(serializedResult.Betalingsoplysninger != null)
            {
                skatResponse.PaymentInformation = new PaymentInformation()
                {
                    CalendarDeadlinePaymentDate = serializedResult.Betalingsoplysninger.AngivelseFristKalenderBetalingDato,
                    PaymentNotPaid = serializedResult.Betalingsoplysninger.BetalingIkkeBetaltBeloeb,
                    OcrLine = new OCRLineType()
                    {
                        AccountNumber = serializedResult.Betalingsoplysninger.OCRLinie?.OCRKontoNummerIdentifikator,
                        CardTypeCode = serializedResult.Betalingsoplysninger.OCRLinie?.OCRKortTypeKode,
                        NumberIdentifier = serializedResult.Betalingsoplysninger.OCRLinie?.OCRnummerIdentifikator
                    }
                };
            }

            return skatResponse;
        }
    }
}
