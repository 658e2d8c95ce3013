/*
 * GET request listing the approvers of one sales invoice follow-up entry as
 * InvoiceApproverVisualization items; the entry Id comes from the path segment.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/invoice/{Id}/visualization/approvers", "GET", Summary = "Sales Invoices follow-up approvers list")]
	public class FollowUpInvoiceApproversVisualizationRequest : IReturn<List<InvoiceApproverVisualization>>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the entry that you wish to list approvers for")]
		public int Id { get; set; }
	}
}
