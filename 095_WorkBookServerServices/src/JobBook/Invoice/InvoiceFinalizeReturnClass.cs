namespace WorkBook.Server.Services.JobBook.Invoice
{
    /// <summary>
    /// What FinalizeApproval answers (the client's InvoiceFinalizeReturnClass): whether finalizing closed the job, and
    /// whether the client is to raise the job adjustment dialog (dbo.JobInvoiceFinalize's output flags).
    /// </summary>
    public class InvoiceFinalizeReturnClass
    {
        public bool JobCloseSuccess { get; set; }

        public bool RaiseAdjustmentDialog { get; set; }
    }
}
