using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace WorkBook.Integration.Skat.Logic.Client
{
    /// <summary>
    /// A SOAP 1.1 fault as it stands in the body of a failed reply: its code and text.
    /// </summary>
    [XmlType(Namespace = SoapEnvelopeCreator.SoapEnvelopeNamespace)]
    [XmlRoot("Fault", Namespace = SoapEnvelopeCreator.SoapEnvelopeNamespace, IsNullable = false)]
    public class Fault
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public XmlQualifiedName faultcode { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string faultstring { get; set; }
    }
}
