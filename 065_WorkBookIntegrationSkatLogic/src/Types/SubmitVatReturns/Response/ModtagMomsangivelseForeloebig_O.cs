namespace WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Response
{
    using System.Xml.Serialization;

    /// <summary>
    /// The preliminary VAT return reply: the authority's transaction id (used later to fetch the
    /// receipt) and a deep link to the return.
    /// </summary>
    [XmlType(Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    [XmlRoot("ModtagMomsangivelseForeloebig_O", Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0", IsNullable = false)]
    public partial class ModtagMomsangivelseForeloebig_OType
    {
        [XmlElement(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
        public HovedOplysningerSvarType HovedOplysningerSvar { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string TransaktionIdentifier { get; set; }

        public ModtagMomsangivelseForeloebig_OTypeDybtlink Dybtlink { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class ModtagMomsangivelseForeloebig_OTypeDybtlink
    {
        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string UrlIndicator { get; set; }
    }

    /// <summary>
    /// The submission reply as the program reads it.
    /// </summary>
    public class SkatVatReturnResponse
    {
        public string TransactionId { get; set; }

        public string DeepLink { get; set; }

        public MainInformation MainInformation { get; set; }
    }
}
