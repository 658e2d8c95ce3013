namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Invoice status by the name 074's partial invoice service compares (Invoice.Status): Current is the invoice still
    /// being edited, status 10 (InvoiceStatus.Open; the invoice line service refuses line changes on any other status).
    /// </summary>
    public enum StatusEnum
    {
        Current = InvoiceStatus.Open
    }
}
