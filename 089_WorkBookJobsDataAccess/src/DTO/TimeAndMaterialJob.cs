namespace WorkBook.Jobs.DataAccess.DTO
{
    /// <summary>A job of a batch to get one time-and-material invoice (TimeAndMaterialInvoiceDbContext.GetTimeAndMaterialJobs).</summary>
    public class TimeAndMaterialJob
    {
        public int JobId { get; set; }
        public int CustomerId { get; set; }
        public int CompanyId { get; set; }
        public int? DebtorId { get; set; }
        public int BatchConnectionId { get; set; }
    }
}
