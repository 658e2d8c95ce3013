namespace WorkBook.Jobs.DataAccess.DTO
{
    /// <summary>
    /// A billing plan payment of a batch to get its invoice (JobBillingPlanInvoiceDbContext.GetJobPricePaymentScheduleForInvoicing):
    /// the members JobBillingPlanInvoiceLogic reads to create the invoice and copy the payment into it.
    /// </summary>
    public class JobPaymentScheduleInvoiceDTO
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public int PriceId { get; set; }
        public int CustomerId { get; set; }
        public int CompanyId { get; set; }
        public int InvoiceType { get; set; }
        public int LCID { get; set; }
        public int CurrencyId { get; set; }
        public int? DebtorId { get; set; }
        public string InvoiceText { get; set; }
        public int PaymentId { get; set; }
        public int InvoicesBatchConnectionId { get; set; }
    }
}
