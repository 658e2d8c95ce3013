/*
 * GET request for the invoices awaiting approval by one resource, including their billing method,
 * returned as InvoicesForApprovalVisualization items. The route placeholder is the lower-case {id}
 * while the property is Id. ServiceStack matches route variables to properties case-insensitively,
 * so the path value still lands in Id.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/visualization/invoices/approver/{id}/billingmethod", "GET", Summary = "Invoice follow-up list including billing method for specified user")]
    public class FollowUpInvoiceBillingMethodRequest : IReturn<List<InvoicesForApprovalVisualization>>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "The resource to load invoices from.")]                
        public Int32 Id { get; set; }

		/// <summary>
		/// Nullable; null means no single-invoice filter, and it can be sent together with JobId in
		/// the same query.
		/// </summary>
		[ApiMember(Name = "InvoiceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Filter a specific invoice.")]                
        public Int32? InvoiceId { get; set; }

		/// <summary>
		/// Optional; the job whose invoices are listed (the follow-up handler passes it to JobInvoicesForApproval).
		/// </summary>
		[ApiMember(Name = "JobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Filter the invoices of a job.")]
        public Int32? JobId { get; set; }
    }
}
