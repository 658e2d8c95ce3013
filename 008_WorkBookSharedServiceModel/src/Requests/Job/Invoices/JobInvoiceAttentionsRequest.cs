/*
 * GET request that lists the invoice attention persons for the job in the path, as a list of
 * InvoiceContact.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/{JobId}/invoice/virtualization/attentionpersons", "GET", Summary = "Get list of invoice attention persons")]
    public class JobInvoiceAttentionsRequest : IReturn<List<InvoiceContact>>
    {
        [ApiMember(
            Name = "JobId",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "Path",
            Description = "Id of the job.")]
        public int JobId { get; set; }

        /// <summary>
        /// Nullable, so an omitted value arrives as null rather than false; true asks for the
        /// delivery debtor's contacts.
        /// </summary>
        [ApiMember(
            Name = "UseDeliveryDebtor",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Set true to get delivery debtor contacts")]
        public bool? UseDeliveryDebtor { get; set; }
    }
}
