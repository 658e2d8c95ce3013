/*
 * Holds one invoice's delete outcome; ErrorId and ErrorMessage are set only when deletion failed.
 */
namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Delete;

public class CreditorInvoiceDeleteResult
{
    public int Id { get; set; }
    public string VoucherNumber { get; set; }
    public string ErrorMessage { get; set; }
    public int? ErrorId { get; set; }
}
