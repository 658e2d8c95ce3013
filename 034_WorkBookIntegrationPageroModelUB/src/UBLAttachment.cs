/*
 * Holds one attached file for the Attachments list of UBLInvoice; the content sits in Value as raw
 * bytes, and the other fields are settable strings with no checks.
 */
namespace WorkBook.Integration.Pagero.Model.UBL
{
    public class UBLAttachment
    {
        public string Filename { get; set; }
        public byte[] Value { get; set; }
        public string Format { get; set; }
        public string MimeCode { get; set; }
        public string EncodingCode { get; set; }
        public string Uri { get; set; }
        public string CharacterSetCode { get; set; }
    }
}
