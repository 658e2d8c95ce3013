/*
 * Request DTOs that fetch a single invoice by id, with or without its job, or by invoice number,
 * plus one that creates an invoice's address label. Each request declares an Invoice response.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [OpenApiExport]
    [Route("/job/{JobId}/invoice/{Id}", Verbs = "GET", Summary = "Get a single invoice")]
    [Route("/invoice/{Id}", Verbs = "GET", Summary = "Get a single invoice without specifying JobId")]
    public class InvoiceRequest : IReturn<Invoice>
	{
        /// <summary>
        /// The id of the invoice
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "The Id of the invoice")]
        public int Id { get; set; }

        /// <summary>
        /// The id of the job
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "path", Description = "The Id of the job")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Sent as GET with only the invoice id in the path, and typed to answer with an Invoice.
    /// </summary>
    [Route("/job/invoice/{Id}/addresslabel", Verbs = "GET", Summary = "Create the address label for an invoice")]
    public class CreateInvoiceAddressLabelRequest : IReturn<Invoice>
    {
        /// <summary>
        /// The id of the invoice
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The Id of the invoice")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Number is a string, so the route segment binds exactly as sent. For example,
    /// /invoice/number/A-100 gives Number "A-100".
    /// </summary>
    [Route("/invoice/number/{Number}", Verbs = "GET", Summary = "Get a single invoice, based on invoice number, without specifying JobId")]
    public class InvoiceNumberRequest : IReturn<Invoice>
    {
        /// <summary>
        /// The number of the invoice
        /// </summary>
        [ApiMember(Name = "Number", DataType = "String", IsRequired = true, ParameterType = "Path", Description = "The invoice number")]
        public string Number { get; set; }
    }
    
}
