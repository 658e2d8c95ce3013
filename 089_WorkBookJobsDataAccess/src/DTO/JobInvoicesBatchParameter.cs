using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;

namespace WorkBook.Jobs.DataAccess.DTO
{
    /// <summary>
    /// The filters a batch of invoices selects its jobs with: the batch's stored search criteria
    /// (InvoicesBatchSearch, read back from InvoicesBatch.SearchCriteria) plus the batch id, the jobs
    /// the creator can reach and the non-billable-job setting the batch logic fills in.
    /// </summary>
    public class JobInvoicesBatchParameter
    {
        public int JobInvoicesBatchId { get; set; }
        public List<BatchInvoiceProcessFlowType> BatchInvoiceTypeIds { get; set; } = new List<BatchInvoiceProcessFlowType>();
        public List<int> JobStatusIds { get; set; } = new List<int>();
        public int CompanyId { get; set; }
        public List<int> ClientIds { get; set; }
        public List<int> ProjectManagerIds { get; set; }
        public List<int> PriceQuoteStatusIds { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime? FromDate { get; set; }
        public List<int> AccessibleJobIds { get; set; } = new List<int>();
        public bool AllowInvoiceForNonBillableJob { get; set; }
    }
}
