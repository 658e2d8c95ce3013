/*
 * Asks over GET for the invoices that can be converted into a price quote, returned as
 * InvoiceConvertVisualization items.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

[Route("/job/price/convert/invoice", "GET", Summary = "Gets a list of invoices from a customer to convert to a price quote")]
public class JobPriceConvertInvoiceRequest : IReturn<List<InvoiceConvertVisualization>>
{
    /// <summary>
    /// Nullable, so a request without CustomerId leaves the filter unset.
    /// </summary>
    [ApiMember(Name = "CustomerId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Filter jobs for a specific client")]
    public int? CustomerId { get; set; }
}
