using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Gets all Price Quotes linked to a given invoice
    /// </summary>
    [Route("/invoice/{InvoiceId}/pricequotes", "GET", Summary = "Get all price quotes linked to an invoice")]
    public class InvoicePriceQuoteLinksRequest : IReturn<List<InvoicePriceQuoteLink>>
    {
        /// <summary>
        /// The ID of the invoice from which we want to get the links
        /// </summary>
        [ApiMember(Name = "InvoiceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "The invoice Id to get linked price quotes for")]
        public int InvoiceId { get; set; }
    }
    
    /// <summary>
    /// Deletes the link between a price quote and an invoice
    /// </summary>
    [Route("/invoice/{InvoiceId}/pricequotes/{PriceQuoteId}", "DELETE", Summary = "Delete a link between price quote and invoice")]
    public class InvoicePriceQuoteLinksDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The ID of the invoice from which to remove the price quote link
        /// </summary>
        [ApiMember(Name = "InvoiceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "The invoice ID from which to remove the price quote link")]
        public int InvoiceId { get; set; }

        /// <summary>
        /// The ID of the price quote from which to remove the invoice link
        /// </summary>
        [ApiMember(Name = "PriceQuoteId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The price quote ID to remove the invoice link")]
        public int PriceQuoteId { get; set; }
    }
}
