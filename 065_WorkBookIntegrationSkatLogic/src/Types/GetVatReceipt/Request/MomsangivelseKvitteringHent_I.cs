/*
 * Maps the receipt request for XmlSerializer. Each child element goes into the namespace named on
 * it, or into the root's web-service namespace where none is named. The main-information type here
 * is a separate copy from the one in the submission request's namespace.
 */
namespace WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Request
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The receipt request: the transaction id of the earlier submission and the filing company.
    /// </summary>
    [XmlType(Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    [XmlRoot("MomsangivelseKvitteringHent_I", Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0", IsNullable = false)]
    public partial class MomsangivelseKvitteringHent_IType
    {
        [XmlElement(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
        public HovedOplysningerType HovedOplysninger { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string TransaktionIdentifier { get; set; }

        /// <summary>
        /// No XmlElement is given here, so Angiver is written in the declaring type's web-service
        /// namespace.
        /// </summary>
        public MomsangivelseKvitteringHent_ITypeAngiver Angiver { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class MomsangivelseKvitteringHent_ITypeAngiver
    {
        /// <summary>
        /// The SE number is placed in the company namespace, the same as in the submission request.
        /// </summary>
        [XmlElement(Namespace = "http://rep.oio.dk/skat.dk/motor/class/virksomhed/xml/schemas/20080401/")]
        public string VirksomhedSENummerIdentifikator { get; set; }
    }

    /// <summary>
    /// The request's main information: the caller's transaction id and time.
    /// </summary>
    [XmlType(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    public partial class HovedOplysningerType
    {
        public string TransaktionIdentifikator { get; set; }

        public DateTime TransaktionTid { get; set; }

        /// <summary>
        /// XmlSerializer writes TransaktionTid only while this is true, so a caller that leaves it
        /// false sends no time at all.
        /// </summary>
        [XmlIgnore]
        public bool TransaktionTidSpecified { get; set; }
    }
}
