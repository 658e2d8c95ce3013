/*
 * Declares a GET with no filters that lists electronic invoices as
 * ElectronicInvoiceCustomVisualization rows. The Api attribute only adds a description to the
 * metadata.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Api("Get a list of Electronic invoices")]
    [Route("/finance/electronicinvoices", "GET", Summary = "Get a list of electronic invoices")]
    public class ElectronicInvoiceRequest : IReturn<List<ElectronicInvoiceCustomVisualization>>
    { }
}
