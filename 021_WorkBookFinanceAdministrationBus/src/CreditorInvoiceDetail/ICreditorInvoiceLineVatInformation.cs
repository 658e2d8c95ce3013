/*
 * Declares a creditor invoice line's settable VAT fields, with nullable ids and rate and a
 * manual-correction flag.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public interface ICreditorInvoiceLineVatInformation
    {
        int? CreditorVATId { get; set; }
        int? ActivityVATId { get; set; }
        decimal? VATRate { get; set; }
        bool VATManuallyCorrected { get; set; }
        /// <summary>
        /// A class implementing this and the tax interface can meet both DeductableShare members
        /// with one public property.
        /// </summary>
        decimal? DeductableShare { get; set; }
    }
}
