using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to create a new batch invoice
    /// </summary>
    [Route("/job/invoices/batch", "PUT", Summary = "Creates a new batch invoice")]
    public class InvoicesBatchInsertRequest : IReturn<InvoicesBatch>
    {
        /// <summary>
        /// The name of the batch invoices.
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the batch invoices.")]
        public string Name { get; set; }
        
        /// <summary>
        /// Search criteria for batch invoices.
        /// </summary>
        [ApiMember(Name = "SearchCriteria", DataType = "object", IsRequired = true, Description = "The batch invoices search criteria.")]
        public InvoicesBatchSearch SearchCriteria { get; set; }

        /// <summary>
        /// The date and time to schedule the execution of the batch invoices.
        /// </summary>
        [ApiMember(Name = "ScheduledDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the scheduled execution of the batch invoice.")]
        public DateTime? ScheduledDate { get; set; }
    }
}
