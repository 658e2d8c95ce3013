namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Creditor voucher status (CreditorInvoice.VoucherStatusId) as 030's PathAccessChecker names it: InProgress is the
    /// first status, the voucher whose file may still change (CreditorInvoiceStatus.Editable, 10).
    /// </summary>
    public enum CreditorVouchersStatusCode
    {
        InProgress = CreditorInvoiceStatus.Editable
    }
}
