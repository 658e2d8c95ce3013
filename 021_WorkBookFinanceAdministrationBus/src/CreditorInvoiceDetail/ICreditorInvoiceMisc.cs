/*
 * Groups further settable invoice fields: an optional integer BasedOnAmount, a description and a
 * nullable Correction flag.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public interface ICreditorInvoiceMisc
    {
        int? BasedOnAmount { get; set; }
        string Description { get; set; }
        bool? Correction { get; set; }
    }
}
