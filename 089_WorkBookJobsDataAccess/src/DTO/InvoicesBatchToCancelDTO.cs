/*
 * Holds one row per batch. ScheduleDate is nullable, so a batch with no schedule reads back as
 * null rather than as a default date.
 */
using System;

namespace WorkBook.Jobs.DataAccess.DTO
{
    /// <summary>What a batch cancel checks (InvoicesBatchDbContext.GetInvoicesBatchToCancel).</summary>
    public class InvoicesBatchToCancelDTO
    {
        public int BatchId { get; set; }
        public int CreateResourceId { get; set; }
        public int BatchStatusId { get; set; }
        public int CompanyId { get; set; }
        public DateTime? ScheduleDate { get; set; }
    }
}
