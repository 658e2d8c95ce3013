using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to get a list of batch invoices for a given resource
    /// </summary>
    [Route("/job/invoices/batches/finance", "GET", Summary = "Get list of invoices batch for finance")]
    public class FinanceInvoicesBatchesRequest : IReturn<InvoicesBatchesResponse>
    {
        /// <summary>
        /// The Company Id of the batch invoice
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Company Id of the batch invoice")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The resource Id that created the batch invoice
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The resource Id that created the batch invoice")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Get batch invoice from date
        /// </summary>
        [ApiMember(Name = "FromDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Filter batch execution date from this date.")]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Filter batch invoices to date.
        /// </summary>
        [ApiMember(Name = "ToDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Filter batch execution date to this date.")]
        public DateTime? ToDate { get; set; }
    }
}
