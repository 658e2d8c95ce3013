/*
 * Wraps one set of invoice batch search criteria in a response object.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class InvoicesBatchSearchResponse
    {
        public InvoicesBatchSearch BatchSearchCriteria { get; set; }
    }
}
