/*
 * Declares the request for adding a sub invoice to a consolidated invoice. ServiceStack binds POST
 * /job/invoice/{Id}/subinvoice to it and answers with an Invoice. Id comes from the route path.
 * InvoiceType and DataSource are documented as query values, and the remaining fields are bound
 * from the request.
 */
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/job/invoice/{Id}/subinvoice", Verbs = "POST", Summary = "Add sub invoice to consolidatedinvoice")]
    public class ConsolidatedInvoiceSubInvoiceRequest : IReturn<Invoice>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The Id of the invoice")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The Id of the job")]
        public int JobId { get; set; }

        /// <summary>
        /// Nullable, so a caller that leaves it out sends null rather than 0. The attribute ties
        /// the value to wbEnum using "HeaderId" and 45, and the description names 1 as the default.
        /// </summary>
        [ApiMember(Name = "InvoiceType", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The type of the invoice (Based on Enum 45), default to 1 (Final invoice)")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 45)]
        public int? InvoiceType { get; set; }

        [ApiMember(Name = "DataSource", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Data source type")]
        public int DataSource { get; set; }
    }
}
