namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Invoice status by the name 074's partial invoice service compares (Invoice.Status): Current is the invoice still
    /// being edited, status 10 (InvoiceStatus.Open; the invoice line service refuses line changes on any other status).
    /// </summary>
    public enum StatusEnum
    {
        Current = InvoiceStatus.Open,
        /// <summary>
        /// The status 074's job plan patch gives its JobLog entries (JobLog.Status, column Stat). No file shows the id:
        /// an own value, the next after Current.
        /// </summary>
        Completed = 20
    }
}
