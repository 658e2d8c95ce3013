/*
 * Serializes a VAT receipt request object into the XML text that SoapEnvelopeCreator places inside
 * the SOAP Body. The request is kept from construction and serialized again on every CreateBodyXml
 * call.
 */
using System.Xml.Serialization;
using WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Request;
using System.IO;

namespace WorkBook.Integration.Skat.Logic.Client.RequestBodyCreators
{
    public class GetVatReceiptRequestBodyCreator : ISKATRequestBodyCreator
    {
        private readonly MomsangivelseKvitteringHent_IType request;
        public GetVatReceiptRequestBodyCreator(MomsangivelseKvitteringHent_IType getVatReceiptRequest)
        {
            request = getVatReceiptRequest;
        }

        /// <summary>
        /// The XML declaration written here is dropped later, because the envelope creator imports
        /// only the root element of this text.
        /// </summary>
        public string CreateBodyXml()
        {
            string bodyXml = "";
            using (StringWriter requestWriter = new())
            {
                XmlSerializer serializer = new(typeof(MomsangivelseKvitteringHent_IType));
                serializer.Serialize(requestWriter, request);
                bodyXml = requestWriter.ToString();
            }

            return bodyXml;
        }
    }
}
