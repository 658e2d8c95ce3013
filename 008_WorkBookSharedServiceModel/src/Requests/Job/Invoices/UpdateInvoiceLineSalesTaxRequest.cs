/*
 * Request DTO carrying invoice lines and an optional tax code id. Restrict and Exclude keep it out
 * of visibility and metadata pages, so API clients do not see it listed.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [RestrictAttribute(VisibilityTo = RequestAttributes.None)]
    [ExcludeAttribute(Feature.Metadata)]
    public class UpdateInvoiceLineSalesTaxRequest : IReturn<bool>
    {
        public List<InvoiceLine> Lines { get; set; }
        public int? TaxCodeId { get; set; }
    }
}
