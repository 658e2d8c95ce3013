/*
 * Builds a signed WS-Security SOAP envelope around a body supplied by an ISKATRequestBodyCreator.
 * The header's Security element holds a BinarySecurityToken with the client certificate and a
 * Timestamp. The token, the timestamp and the Body each carry a wsu:Id. All three are signed with
 * the certificate's RSA private key, using exclusive canonicalization and SHA-1 digests, and the
 * Signature is appended to Security. The signature's KeyInfo is set to a SecurityTokenReference
 * that points at the token.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using WorkBook.Integration.Skat.Logic.Client.RequestBodyCreators;

namespace WorkBook.Integration.Skat.Logic.Client
{
    public class SoapEnvelopeCreator
    {
        public const string SoapEnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string WsseUtilityNamespaceUrl = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string EnocdingTypeNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
        public const string X509TokenProfileNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";

        public X509Certificate2 X509Certificate { get; }
        /// <summary>
        /// The three ids are fixed when an instance is created, so every envelope built by one
        /// instance reuses them. GetVatReceiptLogic creates a new instance for each request.
        /// </summary>
        private readonly string BodyIdentifier = $"id-{Guid.NewGuid()}";
        private readonly string BinaryTokenIdentifier = $"X509-{Guid.NewGuid()}";
        private readonly string TimeStampIdentifier = $"TS-{Guid.NewGuid()}";

        public SoapEnvelopeCreator(X509Certificate2 certificate)
        {
            X509Certificate = certificate;
        }

        /// <summary>
        /// dtNow supplies the Created time and the Expires time. The Z suffix is added whatever
        /// dtNow's Kind is, so the caller passes a UTC time.
        /// </summary>
        public string CreateSoapEnvelope(ISKATRequestBodyCreator bodyCreator, DateTime dtNow)
        {
            XmlDocument outputDocument = new XmlDocument();

            XmlElement envelopeElement = outputDocument.CreateElement("soapenv", "Envelope", SoapEnvelopeNamespace);
            XmlElement headerElement = outputDocument.CreateElement("soapenv", "Header", SoapEnvelopeNamespace);
            XmlElement securityElement = CreateSecurityElement(outputDocument);
            XmlElement binarySecurityTokenElement = CreateBinarySecurityTokenElement(outputDocument);
            XmlElement timeStampElement = CreateTimeStampElement(dtNow, outputDocument);
            XmlElement bodyElement = CreateBodyElement(bodyCreator, outputDocument);

            envelopeElement.AppendChild(headerElement);
            headerElement.AppendChild(securityElement);
            securityElement.AppendChild(binarySecurityTokenElement);
            securityElement.AppendChild(timeStampElement);
            envelopeElement.AppendChild(bodyElement);

            // The envelope is attached to the document before signing, because the reference
            // lookup searches the document to resolve each "#id".
            outputDocument.AppendChild(envelopeElement);

            // The Signature is added after the signature is computed and sits outside the three
            // signed elements, so adding it does not change their digests.
            XmlElement signatureElements = GetSignatureElements(outputDocument);
            securityElement.AppendChild(outputDocument.ImportNode(signatureElements, true));

            string soapEnvelope = outputDocument.OuterXml;

            return soapEnvelope;
        }

        /// <summary>
        /// Gives the Body the wsu:Id that the body reference in the signature points to, and
        /// imports the serialized request as the Body's single child.
        /// </summary>
        private XmlElement CreateBodyElement(ISKATRequestBodyCreator bodyCreator, XmlDocument outputDocument)
        {
            XmlElement bodyElement = outputDocument.CreateElement("soapenv", "Body", SoapEnvelopeNamespace);
            XmlAttribute wsuIdAttribute = outputDocument.CreateAttribute("wsu", "Id", WsseUtilityNamespaceUrl);
            wsuIdAttribute.Value = BodyIdentifier;
            bodyElement.Attributes.Append(wsuIdAttribute);

            string bodyXml = bodyCreator.CreateBodyXml();
            XmlDocument bodyToImport = new XmlDocument();
            // The text is parsed into a separate document and then imported, because a node can
            // only be appended to the document that owns it.
            bodyToImport.LoadXml(bodyXml);
            bodyElement.AppendChild(outputDocument.ImportNode(bodyToImport.DocumentElement!, deep: true));

            return bodyElement;
        }

        private static XmlElement CreateSecurityElement(XmlDocument outputDocument)
        {
            XmlElement securityElement = outputDocument.CreateElement("wsse", "Security", WsseNamespace);

            // Declares the wsu prefix once on Security, so the token and timestamp below it share
            // that declaration.
            XmlAttribute wsuNamespaceAttribute = outputDocument.CreateAttribute("xmlns:wsu");
            wsuNamespaceAttribute.Value = WsseUtilityNamespaceUrl;
            securityElement.Attributes.Append(wsuNamespaceAttribute);

            return securityElement;
        }

        private XmlElement CreateTimeStampElement(DateTime dtNow, XmlDocument outputDocument)
        {
            // The round-trip format "o" begins yyyy-MM-ddTHH:mm:ss.fff, and the first 23
            // characters keep exactly that. Later fractional digits and any zone marker are cut
            // off before Z is added. Expires is 50 minutes after Created.
            string expires = dtNow.AddMinutes(50).ToString("o").Substring(0, 23) + "Z";
            string created = dtNow.ToString("o").Substring(0, 23) + "Z";

            XmlElement timestampElement = outputDocument.CreateElement("wsu", "Timestamp", WsseUtilityNamespaceUrl);
            XmlAttribute timestampWsuAttribute = outputDocument.CreateAttribute("wsu", "Id", WsseUtilityNamespaceUrl);
            timestampWsuAttribute.Value = TimeStampIdentifier;
            timestampElement.Attributes.Append(timestampWsuAttribute);

            XmlElement createdElement = outputDocument.CreateElement("wsu", "Created", WsseUtilityNamespaceUrl);
            createdElement.InnerText = created;
            XmlElement expiresElement = outputDocument.CreateElement("wsu", "Expires", WsseUtilityNamespaceUrl);
            expiresElement.InnerText = expires;

            timestampElement.AppendChild(createdElement);
            timestampElement.AppendChild(expiresElement);

            return timestampElement;
        }

        /// <summary>
        /// The token carries the certificate's raw DER bytes in Base64, together with the encoding
        /// and X509v3 value types and the wsu:Id that is signed and later referenced from KeyInfo.
        /// </summary>
        private XmlElement CreateBinarySecurityTokenElement(XmlDocument outputDocument)
        {
            XmlElement binarySecurityTokenElement = outputDocument.CreateElement("wsse", "BinarySecurityToken", WsseNamespace);
            XmlAttribute encodingTypeAttribute = outputDocument.CreateAttribute("EncodingType");
            encodingTypeAttribute.Value = EnocdingTypeNamespace;
            binarySecurityTokenElement.Attributes.Append(encodingTypeAttribute);

            XmlAttribute valueTypeAttribute = outputDocument.CreateAttribute("ValueType");
            valueTypeAttribute.Value = X509TokenProfileNamespace;
            binarySecurityTokenElement.Attributes.Append(valueTypeAttribute);

            XmlAttribute wsuIdAttribute = outputDocument.CreateAttribute("wsu", "Id", WsseUtilityNamespaceUrl);
            wsuIdAttribute.Value = BinaryTokenIdentifier;
            binarySecurityTokenElement.Attributes.Append(wsuIdAttribute);

            binarySecurityTokenElement.InnerText = Convert.ToBase64String(X509Certificate.GetRawCertData());

            return binarySecurityTokenElement;
        }

        /// <summary>
        /// Signs the token, the timestamp and the body in that order, then returns the Signature
        /// element that GetXml produces. The caller imports that element into the envelope.
        /// </summary>
        private XmlElement GetSignatureElements(XmlDocument doc)
        {
            // SigningKey is the certificate's RSA private key, so the certificate must carry one
            // for ComputeSignature to succeed.
            SignedXmlWithUriFix signedXmlWithReferenceFix = new(doc)
            {
                SigningKey = X509Certificate.GetRSAPrivateKey(),
                SignedInfo = { CanonicalizationMethod = "http://www.w3.org/2001/10/xml-exc-c14n#", SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1" }
            };

            // This X509Data KeyInfo is emitted by GetXml and then emptied below. KeyInfo lies
            // outside SignedInfo, so changing it does not affect the signature value.
            var keyInfo = new KeyInfo();
            var clause = new KeyInfoX509Data(X509Certificate);
            keyInfo.AddClause(clause);
            signedXmlWithReferenceFix.KeyInfo = keyInfo;

            // Each reference uses its own exclusive canonicalization transform, so each element is
            // digested without namespace declarations it inherits but does not use.
            var reference = new Reference();
            reference.Uri = "#" + BinaryTokenIdentifier;
            var canonalizationTransform = new XmlDsigExcC14NTransform();
            reference.AddTransform(canonalizationTransform);
            reference.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            signedXmlWithReferenceFix.AddReference(reference);


            var referenceTimestamp = new Reference();
            referenceTimestamp.Uri = "#" + TimeStampIdentifier;
            var canonalizationTimestampTransform = new XmlDsigExcC14NTransform();
            referenceTimestamp.AddTransform(canonalizationTimestampTransform);
            referenceTimestamp.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            signedXmlWithReferenceFix.AddReference(referenceTimestamp);

            var bodyReference = new Reference();
            bodyReference.Uri = "#" + BodyIdentifier;
            var bodyCanonalizationTransform = new XmlDsigExcC14NTransform();
            bodyReference.AddTransform(bodyCanonalizationTransform);
            bodyReference.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            signedXmlWithReferenceFix.AddReference(bodyReference);

            // This resolves the three "#id" references through SignedXmlWithUriFix.GetIdElement
            // and computes the digests and the signature value.
            signedXmlWithReferenceFix.ComputeSignature();


            var signature = signedXmlWithReferenceFix.GetXml();

            // Finds the first direct child named KeyInfo. If there is none, the clear and append
            // steps below do nothing because of the null-conditional calls.
            XmlNode? keyInfoNode = null;
            for (int i = 0; i < signature.ChildNodes.Count; i++)
            {
                XmlNode? node = signature.ChildNodes[i];
                if (node?.Name == "KeyInfo")
                {
                    keyInfoNode = node;
                    break;
                }
            }

            // RemoveAll drops the X509Data children and any attributes of KeyInfo.
            keyInfoNode?.RemoveAll();

            // The SecurityTokenReference ends with a Reference whose URI is "#" plus the token id
            // and whose ValueType is X509v3, pointing the receiver at the BinarySecurityToken.
            XmlElement securityTokenReference = doc.CreateElement("wsse", "SecurityTokenReference", WsseNamespace);
            XmlElement reference2 = doc.CreateElement("wsse", "Reference", WsseNamespace);
            reference2.SetAttribute("URI", BinaryTokenIdentifier);
            reference2.SetAttribute("ValueType", X509TokenProfileNamespace);
            reference2.SetAttribute("URI", "#" + BinaryTokenIdentifier);
            securityTokenReference.AppendChild(reference2);

            keyInfoNode?.AppendChild(securityTokenReference);

            return signature;
        }
    }
}
