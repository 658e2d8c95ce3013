namespace WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Response
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using WorkBook.Integration.Skat.Logic.Types.Shared;

    /// <summary>
    /// The reply's main information: the service and transaction that answered, and its answer
    /// structure (advices and errors).
    /// </summary>
    [XmlType(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    public partial class HovedOplysningerSvarType
    {
        public string ServiceIdentifikator { get; set; }

        public string TransaktionIdentifikator { get; set; }

        public DateTime TransaktionTid { get; set; }

        [XmlIgnore]
        public bool TransaktionTidSpecified { get; set; }

        [XmlArrayItem("AdvisStruktur", typeof(AdvisStrukturType), IsNullable = false)]
        [XmlArrayItem("FejlStruktur", typeof(FejlStrukturType), IsNullable = false)]
        public object[] SvarStruktur { get; set; }
    }

    /// <summary>
    /// One advice of the answer structure.
    /// </summary>
    [XmlType(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    public partial class AdvisStrukturType : IAdvisStrukturType
    {
        public string? AdvisIdentifikator { get; set; }

        public string AdvisTekst { get; set; }
    }

    /// <summary>
    /// One error of the answer structure.
    /// </summary>
    [XmlType(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    public partial class FejlStrukturType : IFejlStrukturType
    {
        public string FejlIdentifikator { get; set; }

        public string FejlTekst { get; set; }
    }

    /// <summary>
    /// The reply's main information as the program reads it, with the advices and errors split
    /// into two lists.
    /// </summary>
    public class MainInformation
    {
        public string ServiceId { get; set; }

        public string TransactionId { get; set; }

        public DateTime? TransactionTime { get; set; }

        public bool TransactionTimeSpecified { get; set; }

        public List<SvarStructure> AdviseStructure { get; set; }

        public List<SvarStructure> FailStructure { get; set; }
    }
}
