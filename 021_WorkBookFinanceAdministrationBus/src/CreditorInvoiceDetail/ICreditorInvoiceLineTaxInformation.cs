/*
 * Declares a creditor invoice line's settable tax fields: an optional tax code, an edited flag and
 * a nullable deductable share.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public interface ICreditorInvoiceLineTaxInformation
    {
        int? TaxCodeId { get; set; }
        bool TaxEdited { get; set; }
        decimal? DeductableShare { get; set; }
    }
}
