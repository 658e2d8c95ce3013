namespace WorkBook.Server.Services.FinanceAdministrator.Domain
{
    /// <summary>
    /// Invoice or credit note (wbEnum 4076, InvoiceCreditNoteType): the subscription invoicing passes Invoice as the
    /// data level of dbo.SubsListInvoices. Written from that caller; its value no file shows (the plainest, 1).
    /// </summary>
    public enum InvoiceCreditNoteType
    {
        Invoice = 1
    }
}
