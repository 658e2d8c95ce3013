/*
 * A SignedXml used to sign outgoing envelopes. It resolves "#id" references through the
 * WS-Security utility attribute wsu:Id, which the base class does not search.
 */
using System.Security.Cryptography.Xml;
using System.Xml;

namespace WorkBook.Integration.Skat.Logic.Client
{
    public class SignedXmlWithUriFix : SignedXml
    {
        public const string WsseUtilityNamespaceUrl = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        public SignedXmlWithUriFix(XmlDocument xml)
            : base(xml) { }

        public SignedXmlWithUriFix(XmlElement xmlElement)
            : base(xmlElement) { }

        /// <summary>
        /// Searches only wsu:Id across the whole document and returns the first match. It returns
        /// null when nothing matches or when the match is not an element.
        /// </summary>
        public override XmlElement? GetIdElement(XmlDocument document, string idValue)
        {
            var nsManager = new XmlNamespaceManager(document.NameTable);
            nsManager.AddNamespace("wsu", WsseUtilityNamespaceUrl);
            return document.SelectSingleNode("//*[@wsu:Id=\"" + idValue + "\"]", nsManager) as XmlElement;
        }
    }
}
