/*
 * Gives a creditor invoice line an optional temporary id and a code, both settable.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public interface ICreditorInvoiceLineTemporaryInformation
    {
        int? TemporaryId { get; set; }
        string TemporaryCode { get; set; }
    }
}
