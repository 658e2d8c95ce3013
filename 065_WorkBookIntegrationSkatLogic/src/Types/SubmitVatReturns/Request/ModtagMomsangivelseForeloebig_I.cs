/*
 * Describes the preliminary VAT return request as XmlSerializer writes it. The root carries the
 * main information and one Angivelse, which nests the filer's SE number, the period dates and the
 * amounts. Elements with no named namespace fall into their declaring type's web-service
 * namespace. Named ones go into the shared context, company or nemvirksomhed namespaces.
 */
namespace WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Request
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The preliminary VAT return request: the filing company, the period and the amounts. An
    /// amount left null is left out of the XML.
    /// </summary>
    [XmlType(Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    [XmlRoot("ModtagMomsangivelseForeloebig_I", Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0", IsNullable = false)]
    public partial class ModtagMomsangivelseForeloebig_IType
    {
        /// <summary>
        /// This is the same shape as the receipt request's main information, but it is a separate
        /// class in this namespace.
        /// </summary>
        [XmlElement(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
        public HovedOplysningerType HovedOplysninger { get; set; }

        /// <summary>
        /// No namespace is given, so Angivelse is written in the root's web-service namespace.
        /// </summary>
        public ModtagMomsangivelseForeloebig_ITypeAngivelse Angivelse { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class ModtagMomsangivelseForeloebig_ITypeAngivelse
    {
        /// <summary>
        /// This is a named type rather than an anonymous one, so the schema refers to it by name.
        /// </summary>
        public AngiverVirksomhedSENummerType AngiverVirksomhedSENummer { get; set; }

        public ModtagMomsangivelseForeloebig_ITypeAngivelseAngivelsesoplysninger Angivelsesoplysninger { get; set; }

        /// <summary>
        /// If this is null, the whole amounts block is left out, not just its values.
        /// </summary>
        public ModtagMomsangivelseForeloebig_ITypeAngivelseAngivelsesafgifter Angivelsesafgifter { get; set; }
    }

    [XmlType(Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class AngiverVirksomhedSENummerType
    {
        [XmlElement(Namespace = "http://rep.oio.dk/skat.dk/motor/class/virksomhed/xml/schemas/20080401/")]
        public string VirksomhedSENummerIdentifikator { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class ModtagMomsangivelseForeloebig_ITypeAngivelseAngivelsesoplysninger
    {
        /// <summary>
        /// With DataType date only the yyyy-MM-dd part is written, and any time of day on the value
        /// is dropped. Both period dates are plain DateTime values with no Specified flag, so each
        /// is always written, as 0001-01-01 when left unset.
        /// </summary>
        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "date")]
        public DateTime AngivelsePeriodeFraDato { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "date")]
        public DateTime AngivelsePeriodeTilDato { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class ModtagMomsangivelseForeloebig_ITypeAngivelseAngivelsesafgifter
    {
        /// <summary>
        /// Each amount is a string typed as xs:integer, so it must be whole-number text such as
        /// "12500"; a value like "12500.50" does not fit that type. XmlSerializer writes these
        /// elements in declaration order, so reordering the properties changes the element sequence
        /// the service receives.
        /// </summary>
        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseMomsEUKoebBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseMomsEUYdelserBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseSalgsMomsBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseKoebsMomsBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseOlieAfgiftBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseElAfgiftBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseGasAfgiftBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseKulAfgiftBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseCO2AfgiftBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseVandAfgiftBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseEUKoebBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseEUSalgBeloebVarerBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseIkkeEUSalgBeloebVarerBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseEUKoebYdelseBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseEUSalgYdelseBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseEksportOmsaetningBeloeb { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "integer")]
        public string MomsAngivelseAfgiftTilsvarBeloeb { get; set; }
    }

    /// <summary>
    /// The request's main information: the caller's transaction id and time.
    /// </summary>
    [XmlType(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    public partial class HovedOplysningerType
    {
        public string TransaktionIdentifikator { get; set; }

        /// <summary>
        /// This is written as a full xs:dateTime, unlike the period dates, which are date-only.
        /// </summary>
        public DateTime TransaktionTid { get; set; }

        /// <summary>
        /// Unless this is set to true, XmlSerializer leaves TransaktionTid out of the request even
        /// when a time is assigned.
        /// </summary>
        [XmlIgnore]
        public bool TransaktionTidSpecified { get; set; }
    }
}
