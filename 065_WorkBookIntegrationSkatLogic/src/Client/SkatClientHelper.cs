/*
 * Supports SkatHttpClient and the request logic around each call. Failed HTTP responses become
 * WorkBookMessageException, with a separate message for service unavailable and one that carries
 * the SOAP fault code and text. Signed responses are checked twice: first the signature must
 * verify against the certificate embedded in the response, then that certificate must equal the
 * configured service certificate. Logging is passed straight to ISkatVatReturnLogLogic.
 */
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Serialization;
using WorkBook.Integration.Skat.DataAccess.Models;
using WorkBook.Integration.Skat.Logic.Log;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Integration.Skat.Logic.Client
{
    public class SkatClientHelper : ISkatClientHelper
    {
        private const string SignatureNamespaceUri = "http://www.w3.org/2000/09/xmldsig#";
        private readonly IMessageProvider _messageProvider;
        private readonly ISkatVatReturnLogLogic _skatVatReturnLogLogic;

        public SkatClientHelper(IMessageProvider messageProvider, ISkatVatReturnLogLogic skatVatReturnLogLogic)
        {
            _messageProvider = messageProvider;
            _skatVatReturnLogLogic = skatVatReturnLogLogic;
        }

        /// <summary>
        /// Every path in this method throws, so callers can treat a call to it as the end of the
        /// request.
        /// </summary>
        public void HandleErrorResponse(HttpResponseMessage response, string responseEnvelope)
        {
            // A 503 is reported before parsing, because its body need not be a SOAP fault. Any
            // other status is parsed as one.
            if (response.StatusCode == HttpStatusCode.ServiceUnavailable)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SkatServiceUnavailable), MessageEnum.SkatServiceUnavailable);
            }

            // LoadXml throws XmlException when the response text is not XML.
            XmlDocument xmlDocument = new() { PreserveWhitespace = true };
            xmlDocument.LoadXml(responseEnvelope);
            // The "*" namespace matches the first element named Body under any namespace, so the
            // SOAP prefix the service uses does not matter.
            XmlElement? body = xmlDocument.GetElementsByTagName("Body", "*")[0] as XmlElement;

            if (body is null)
            {
                throw new WorkBookServerException("Could not find the Body node in the response XML");
            }

            Fault? serializedResult;
            // Only the Body's inner XML is deserialized, so the Fault element must be the Body's
            // content. Deserialize throws InvalidOperationException when that content does not
            // match Fault.
            XmlSerializer serializer = new(typeof(Fault));
            using (StringReader reader = new(body.InnerXml))
            {
                serializedResult = (Fault?)serializer.Deserialize(reader);
            }

            // The message is filled with the fault code's local name and the fault text.
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SkatErrorOccured, serializedResult!.faultcode.Name, serializedResult.faultstring), MessageEnum.SkatErrorOccured);
        }

        /// <summary>
        /// The token lookup matches the qualified name, so the response must use the wsse prefix
        /// for BinarySecurityToken. Only the first token and the first xmldsig Signature are used.
        /// </summary>
        public void CheckCertificateSignature(XmlDocument xmlDocument, X509Certificate2 serviceCertificate)
        {
            // The token's Base64 content is decoded into a certificate that has no password and an
            // ephemeral, machine-scoped key, and the certificate is disposed when the check ends.
            using (X509Certificate2 certificate = new(Convert.FromBase64String(xmlDocument.GetElementsByTagName("wsse:BinarySecurityToken")[0]!.InnerText),
                                    (string?)null,
                                    X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.EphemeralKeySet))
            {
                var signature = (XmlElement)xmlDocument.GetElementsByTagName("Signature", SignatureNamespaceUri)[0]!;

                // SignedXmlWithId is needed so that the "#id" references in the signature can
                // resolve to elements marked with wsu:Id.
                SignedXmlWithId signed = new(xmlDocument);
                signed.LoadXml(signature);

                // With verifySignatureOnly set to true, only the signature value and digests are
                // checked against the token's public key, and the certificate chain is not
                // validated.
                if (!signed.CheckSignature(certificate, verifySignatureOnly: true))
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SkatCouldNotVerifyResponseSignature), MessageEnum.SkatCouldNotVerifyResponseSignature);
                }

                // This second check ties the signer to the configured service certificate. A
                // signature that is valid but made with any other certificate fails here.
                if (!serviceCertificate.Equals(certificate))
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SkatResponseSignatureDidntMatch), MessageEnum.SkatResponseSignatureDidntMatch);
                }
            }
        }

        public async Task AddLog(SkatVatReturnLogModel logEntry, string request, string response, HttpStatusCode statusCode)
        {
            await _skatVatReturnLogLogic.Add(logEntry, request, response, statusCode);
        }

        /// <summary>
        /// The id lookup used for verifying responses. It tries the base lookup first and uses
        /// wsu:Id only as a fallback.
        /// </summary>
        private sealed class SignedXmlWithId : SignedXml
        {
            public const string WsseUtilityNamespaceUrl = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

            public SignedXmlWithId(XmlDocument xml)
                : base(xml)
            {
            }

            public override XmlElement? GetIdElement(XmlDocument document, string id)
            {
                // The base lookup searches id attributes that have no namespace. The wsu:Id search
                // below runs only when that returns null.
                var idElem = base.GetIdElement(document, id);
                if (idElem == null)
                {
                    var nlst = new XmlNamespaceManager(document.NameTable);
                    nlst.AddNamespace("wsu", WsseUtilityNamespaceUrl);
                    idElem = document.SelectSingleNode("//*[@wsu:Id=\"" + id + "\"]", nlst) as XmlElement;
                }
                return idElem;
            }
        }
    }
}
