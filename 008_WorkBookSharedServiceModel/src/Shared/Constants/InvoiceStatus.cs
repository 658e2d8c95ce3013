namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Invoice statuses (Invoice.Status, enum header 444) by the names the invoice note service compares.
    /// Open is 10: the invoice services treat status 10 with no number as the invoice still being edited.
    /// Winning is 20: the lowest status the job price service counts as past open (Status >= 20).
    /// </summary>
    public enum InvoiceStatus
    {
        Open = 10,
        Winning = 20
    }
}
