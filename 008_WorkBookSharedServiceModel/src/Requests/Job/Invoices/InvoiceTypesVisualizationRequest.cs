using ServiceStack;
using System.Collections.Generic;
using WorkBook.Jobs.ServiceModel.DTO.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Gets a list of available invoice types
    /// </summary>
    [Route("/job/invoice/virtualization/types", "GET", Summary = "Get a avalible invoice types")]
    public class InvoiceTypesVisualizationRequest : IReturn<List<JobInvoiceTypesVisualization>>
    {
    }
}
