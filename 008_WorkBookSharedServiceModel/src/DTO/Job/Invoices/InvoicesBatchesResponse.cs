/*
 * Carries a list of invoice batches, each an InvoicesBatchVisualization, inside one response
 * object.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class InvoicesBatchesResponse
    {
        public List<InvoicesBatchVisualization> InvoicesBatches { get; set; }
    }
}
