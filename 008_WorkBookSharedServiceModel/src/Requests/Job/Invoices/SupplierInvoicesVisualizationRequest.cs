using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Gets a list of supplier invoices for a specific purchase order.
    /// </summary>
    [Route("/finance/visualization/{Id}/supplierinvoices", "GET", Summary = "Gets a list of supplier invoices associated with a purchase order.")]
    public class SupplierInvoicesVisualizationRequest : IReturn<List<SupplierInvoiceVisualization>>
    {
        /// <summary>
        /// Here Id is a purchase order id. The sum route below uses the same shape with a job id.
        /// </summary>
        [ApiMember(Name = "Purchase order id", IsRequired = true, Description = "The associated purchase order.", DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets the sum of supplier invoices for a specific job.
    /// </summary>
    [Route("/finance/visualization/{Id}/supplierinvoices/sum", "GET", Summary = "Get the sum of all supplier invoices based on all purchase orders belonging to a job.")]
    public class SupplierInvoicesSumPerJobVisualizationRequest : IReturn<List<SupplierInvoiceSummarizationVisualization>>
    {
        /// <summary>
        /// Id is a job id, not a purchase order id. Only the trailing "/sum" separates this route
        /// from the per-order list.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "The associated job.", DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets the sum of supplier invoices for a list of purchase orders.
    /// </summary>
    [Route("/finance/visualization/supplierinvoices/sum", "GET", Summary = "Get the sum of all supplier invoices based on a list of purchase order ids.")]
    public class SupplierInvoicesSumVisualizationRequest : IReturn<List<SupplierInvoiceSummarizationVisualization>>
    {
        /// <summary>
        /// ServiceStack binds a query list from repeated or comma-separated values. For example,
        /// "PurchaseOrderIds=3,7" gives [3, 7]. An absent list binds as null.
        /// </summary>
        [ApiMember(Name = "PurchaseOrderIds", IsRequired = true, Description = "Purchase orders to get data for", DataType = "array", ParameterType = "query")]
        public List<int> PurchaseOrderIds { get; set; }
    }
}
