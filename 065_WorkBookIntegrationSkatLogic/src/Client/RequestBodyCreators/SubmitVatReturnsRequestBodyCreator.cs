/*
 * Serializes a VAT return submission object into the XML text that SoapEnvelopeCreator places
 * inside the SOAP Body. The request is kept from construction and serialized again on every
 * CreateBodyXml call.
 */
using System.IO;
using System.Xml.Serialization;
using WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Request;

namespace WorkBook.Integration.Skat.Logic.Client.RequestBodyCreators
{
    public class SubmitVatReturnsRequestBodyCreator : ISKATRequestBodyCreator
    {
        private readonly ModtagMomsangivelseForeloebig_IType request;
        public SubmitVatReturnsRequestBodyCreator(ModtagMomsangivelseForeloebig_IType submitVatRequest)
        {
            request = submitVatRequest;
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
                XmlSerializer serializer = new(typeof(ModtagMomsangivelseForeloebig_IType));
                serializer.Serialize(requestWriter, request);
                bodyXml = requestWriter.ToString();
            }

            return bodyXml;
        }
    }
}
