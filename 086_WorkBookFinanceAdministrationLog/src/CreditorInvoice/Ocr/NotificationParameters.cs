/*
 * An immutable record holding company, file, voucher number and exception message, set through
 * init-only properties.
 */
namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr
{
    public record NotificationParameters
    {
        public int CompanyId { get; init; }
        public string FileName { get; init; }
        public string VoucherNumber { get; init; }
        public string ExceptionMessage { get; init; }
    }
}
