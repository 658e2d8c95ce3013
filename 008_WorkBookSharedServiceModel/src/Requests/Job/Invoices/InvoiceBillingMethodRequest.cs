/*
 * One DTO serves two routes on the same path: GET reads the billing method of the invoice and POST
 * updates it, and both return the Invoice. On an update, the optional fields carry the chosen
 * method, a comment for it and the remaining billing amount.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/billingmethod", "POST", Summary = "Update invoice billing method.")]
    [Route("/job/invoice/{Id}/billingmethod", "GET", Summary = "Get invoice billing method")]
    public class InvoiceBillingMethodRequest : IReturn<Invoice>
    {
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Path",
            Description = "The invoice id")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable int, so an omitted value reaches the service as null rather than 0.
        /// </summary>
        [ApiMember(
            Name = "InvoiceBillingMethod",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "Query",
            Description = "The selected billing method. If empty sets to null.")]
        public int? FinalInvoiceMethod { get; set; }

        [ApiMember(
            Name = "FinalInvoiceMethodComment",
            DataType = "string",
            IsRequired = false,
            ParameterType = "Query",
            Description = "A comment for the selected method.")]
        public string FinalInvoiceMethodComment { get; set; }

        /// <summary>
        /// Decimal keeps money amounts exact; the value is null when not sent.
        /// </summary>
        [ApiMember(
            Name= "RemainingBillingAmount",
            DataType= "number",
            Format= "double",
            IsRequired= false,
            ParameterType= "Query",
            Description= "The remaining billing amount of the invoice.")]
        public decimal? RemainingBillingAmount { get; set; }
    }
}
