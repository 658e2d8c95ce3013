namespace WorkBook.Integration.Skat.Logic.Types.GetCalendar.Response
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using WorkBook.Shared.Constants;

    /// <summary>
    /// The calendar reply: the company's SE number and duty code, and per filing frequency its
    /// validity and its filing and payment deadlines.
    /// </summary>
    [XmlType(Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    [XmlRoot("VirksomhedKalenderHent_O", Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0", IsNullable = false)]
    public partial class VirksomhedKalenderHent_OType
    {
        [XmlElement(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
        public HovedOplysningerSvarType HovedOplysningerSvar { get; set; }

        [XmlElement(Namespace = "http://rep.oio.dk/skat.dk/motor/class/virksomhed/xml/schemas/20080401/")]
        public string VirksomhedSENummerIdentifikator { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string PligtKode { get; set; }

        [XmlArrayItem("AngivelseFrekvens", IsNullable = false)]
        public VirksomhedKalenderHent_OTypeAngivelseFrekvens[] AngivelseFrekvensListe { get; set; }
    }

    /// <summary>
    /// One filing frequency with the dates it holds between and its deadlines.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class VirksomhedKalenderHent_OTypeAngivelseFrekvens
    {
        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string AngivelseFrekvensTypeCode { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "date")]
        public DateTime AngivelseFrekvensForholdGyldigFraDate { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "date")]
        public DateTime AngivelseFrekvensForholdGyldigTilDate { get; set; }

        [XmlIgnore]
        public bool AngivelseFrekvensForholdGyldigTilDateSpecified { get; set; }

        [XmlArrayItem("AngivelseBetalingFristDato", IsNullable = false)]
        public VirksomhedKalenderHent_OTypeAngivelseFrekvensAngivelseBetalingFristDato[] AngivelseBetalingFristDatoListe { get; set; }
    }

    /// <summary>
    /// The calendar as the program reads it.
    /// </summary>
    public class SkatGetCompanyCalendarResponse
    {
        public string CompanySeNumber { get; set; }

        public string DutyCode { get; set; }

        public MainInformation MainInformation { get; set; }

        public List<FrequencyIndication> CompanyCalendarFrequencyIndication { get; set; } = new List<FrequencyIndication>();
    }

    /// <summary>
    /// One filing frequency: its code (null when the code is not one the program knows; the raw
    /// code stays in FrequencyCodeString), its validity and its deadlines.
    /// </summary>
    public class FrequencyIndication
    {
        public bool FrequencyRatioValidDatesSpecified { get; set; }

        public DateTime? FrequencyRatioValidFrom { get; set; }

        public DateTime? FrequencyRatioValidTo { get; set; }

        public string FrequencyCodeString { get; set; }

        public SkatVatReturnFrequencyCode? FrequencyCode { get; set; }

        public List<PaymentDeadLine> PaymentDeadlines { get; set; }
    }

    /// <summary>
    /// One filing period's deadline, due date and payment date.
    /// </summary>
    public class PaymentDeadLine
    {
        public bool PaymentDueDateSpecified { get; set; }

        public bool DeadLineDueDateSpecified { get; set; }

        public DateTime? VatStatementDeadlineCalendarStartDate { get; set; }

        public DateTime? VatStatementDeadlineCalendarDueDate { get; set; }

        public DateTime? VatStatementPaymentDueDate { get; set; }
    }
}
