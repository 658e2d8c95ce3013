/*
 * Holds the receipt reply in two shapes. The XmlSerializer classes mirror the reply's nesting and
 * namespaces and are filled from its XML. The plain program-side classes carry the same data with
 * English names and no XML attributes.
 */
namespace WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Response
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The receipt reply: the PDF receipt and the payment details, both optional.
    /// </summary>
    [XmlType(Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    [XmlRoot("MomsangivelseKvitteringHent_O", Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0", IsNullable = false)]
    public partial class MomsangivelseKvitteringHent_OType
    {
        [XmlElement(Namespace = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
        public HovedOplysningerSvarType HovedOplysningerSvar { get; set; }

        public MomsangivelseKvitteringHent_OTypePDFkvittering PDFkvittering { get; set; }

        public MomsangivelseKvitteringHent_OTypeBetalingsoplysninger Betalingsoplysninger { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class MomsangivelseKvitteringHent_OTypePDFkvittering
    {
        /// <summary>
        /// The serializer decodes the element's base64 text into these bytes; an absent
        /// PDFkvittering element leaves the parent property null instead.
        /// </summary>
        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "base64Binary")]
        public byte[] DokumentFilIndholdData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class MomsangivelseKvitteringHent_OTypeBetalingsoplysninger
    {
        /// <summary>
        /// This is read as a date only. It is nullable, so a reply without a payment deadline
        /// leaves it null rather than DateTime.MinValue.
        /// </summary>
        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0", DataType = "date")]
        public DateTime? AngivelseFristKalenderBetalingDato { get; set; }

        /// <summary>
        /// The value is kept as text, so the amount comes through exactly as the reply spells it,
        /// with no number parsing.
        /// </summary>
        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string BetalingIkkeBetaltBeloeb { get; set; }

        /// <summary>
        /// If the reply has no OCR line element, this stays null.
        /// </summary>
        public MomsangivelseKvitteringHent_OTypeBetalingsoplysningerOCRLinie OCRLinie { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class MomsangivelseKvitteringHent_OTypeBetalingsoplysningerOCRLinie
    {
        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string OCRKortTypeKode { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string OCRnummerIdentifikator { get; set; }

        [XmlElement(Namespace = "urn:oio:skat:nemvirksomhed:1.0.0")]
        public string OCRKontoNummerIdentifikator { get; set; }
    }

    /// <summary>
    /// The receipt as the program reads it.
    /// </summary>
    public class SkatVatReceiptResponse
    {
        public MainInformation MainInformation { get; set; }

        public PdfFileBytes PdfBytes { get; set; }

        public PaymentInformation PaymentInformation { get; set; }
    }

    public class PdfFileBytes
    {
        public byte[] FileBytes { get; set; }
    }

    public class PaymentInformation
    {
        /// <summary>
        /// This is nullable like the reply's field, so it can hold a missing payment date.
        /// </summary>
        public DateTime? CalendarDeadlinePaymentDate { get; set; }

        public string PaymentNotPaid { get; set; }

        public OCRLineType OcrLine { get; set; }
    }

    /// <summary>
    /// Holds the same three OCR values as the reply's OCRLinie, in a different order and with
    /// English names.
    /// </summary>
    public class OCRLineType
    {
        public string AccountNumber { get; set; }

        public string CardTypeCode { get; set; }

        public string NumberIdentifier { get; set; }
    }
}
