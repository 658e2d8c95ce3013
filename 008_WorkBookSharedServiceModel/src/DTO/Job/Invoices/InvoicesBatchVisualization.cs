/*
 * Flattens a batch for display: id, name, creation time and resource, status id and text, search
 * criteria as a JSON string, company and process flow type.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    public class InvoicesBatchVisualization
    {
        public int BatchId { get; set; }
        public string BatchName { get; set; }
        public DateTime BatchCreateDate { get; set; }
        public int BatchCreateResourceId { get; set; }
        public int BatchStatusId { get; set; }
        public string BatchStatus { get; set; }
        public string BatchSearchCriteriaJsonString { get; set; }
        public int BatchCompanyId { get; set; }
        public string BatchProcessFlowType { get; set; }
    }
}
