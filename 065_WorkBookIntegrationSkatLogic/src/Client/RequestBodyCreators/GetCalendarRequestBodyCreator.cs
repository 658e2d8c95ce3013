/*
 * Serializes a calendar request object into the XML text that SoapEnvelopeCreator places inside
 * the SOAP Body. The request is kept from construction and serialized again on every CreateBodyXml
 * call.
 */
using System.IO;
using System.Xml.Serialization;
using WorkBook.Integration.Skat.Logic.Types.GetCalendar.Request;

namespace WorkBook.Integration.Skat.Logic.Client.RequestBodyCreators
{
    public class GetCalendarRequestBodyCreator : ISKATRequestBodyCreator
    {
        private readonly VirksomhedKalenderHent_IType request;
        public GetCalendarRequestBodyCreator(VirksomhedKalenderHent_IType getCalendarRequest)
        {
            request = getCalendarRequest;
        }

        /// <summary>
        /// XmlSerializer also writes an XML declaration, but the envelope creator imports only the
        /// root element, so the declaration never reaches the envelope.
        /// </summary>
        public string CreateBodyXml()
        {
            string bodyXml = "";
            using (StringWriter requestWriter = new())
            {
                XmlSerializer serializer = new(typeof(VirksomhedKalenderHent_IType));
                serializer.Serialize(requestWriter, request);
                bodyXml = requestWriter.ToString();
            }

            return bodyXml;
        }
    }
}
