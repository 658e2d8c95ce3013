namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Voucher statuses (VendInv.VouchStat) that the project posting reads: Unapproved takes 10, the status a
    /// voucher has before approval (008's VoucherStatusEnum.Ready, CreditorInvoiceStatus.Editable).
    /// </summary>
    public enum VouchStatus
    {
        Unapproved = 10
    }
}
